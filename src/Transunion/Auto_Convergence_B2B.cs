namespace Talralor.Transunion {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Alert", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    public class Alert : ElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string alertReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string companyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string referenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telephoneNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlertReason
        {
            get
            {
                return this.alertReasonField;
            }
            set
            {
                if (!object.ReferenceEquals(this.alertReasonField, value))
                {
                    this.alertReasonField = value;
                    this.RaisePropertyChanged("AlertReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Company
        {
            get
            {
                return this.companyField;
            }
            set
            {
                if (!object.ReferenceEquals(this.companyField, value))
                {
                    this.companyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                if (!object.ReferenceEquals(this.referenceNumberField, value))
                {
                    this.referenceNumberField = value;
                    this.RaisePropertyChanged("ReferenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelephoneNumber
        {
            get
            {
                return this.telephoneNumberField;
            }
            set
            {
                if (!object.ReferenceEquals(this.telephoneNumberField, value))
                {
                    this.telephoneNumberField = value;
                    this.RaisePropertyChanged("TelephoneNumber");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Clone", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    public class Clone : ElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> transactionDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string transactionResponseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vehicleRegistrationNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TransactionDate
        {
            get
            {
                return this.transactionDateField;
            }
            set
            {
                if (!this.transactionDateField.Equals(value))
                {
                    this.transactionDateField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionResponse
        {
            get
            {
                return this.transactionResponseField;
            }
            set
            {
                if (!object.ReferenceEquals(this.transactionResponseField, value))
                {
                    this.transactionResponseField = value;
                    this.RaisePropertyChanged("TransactionResponse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VehicleRegistrationNumber
        {
            get
            {
                return this.vehicleRegistrationNumberField;
            }
            set
            {
                if (!object.ReferenceEquals(this.vehicleRegistrationNumberField, value))
                {
                    this.vehicleRegistrationNumberField = value;
                    this.RaisePropertyChanged("VehicleRegistrationNumber");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElementBase", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Alert))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Clone))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DiskDriveData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EnquiriesHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FactoryFittedExtra))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Finance))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FinanceHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IVIDHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Microdot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MileageHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RegistrationHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Stolen))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VehicleCodeAndDescription))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VehicleConfirmation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VehicleOptionCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VehicleValue))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Vesa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccidentHistory))]
    public class ElementBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resultCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resultCodeDescriptionField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultCode
        {
            get
            {
                return this.resultCodeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.resultCodeField, value))
                {
                    this.resultCodeField = value;
                    this.RaisePropertyChanged("ResultCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultCodeDescription
        {
            get
            {
                return this.resultCodeDescriptionField;
            }
            set
            {
                if (!object.ReferenceEquals(this.resultCodeDescriptionField, value))
                {
                    this.resultCodeDescriptionField = value;
                    this.RaisePropertyChanged("ResultCodeDescription");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiskDriveData", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    public class DiskDriveData : ElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string airbagDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string alarmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string aspirationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string autolockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? averageConsumptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bodyTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? carbonDioxideEmissionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string centralLockingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codeEntryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string derivativeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> discontinuedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string driveWheelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? engineCapacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? engineCylinderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string frontTyresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? fuelCapacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? fuelConsumptionAverageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fuelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gearLockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? grossVehicleMassField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? highwayFuelConsumptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string imageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string immobiliserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> introductionDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string keylessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? killowattsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mMCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string majorServiceIntervalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string makeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string masterModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string minorServiceIntervalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string modelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numberOfAirbagsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? numberOfDoorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? numberOfGearsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? numberOfWheelsDriveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string powerRPMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string powerToWeightRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rearTyresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string securityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? tareField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? torqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string torqueRPMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? towingCapacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string transmissionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? urbanFuelConsumptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string warrantyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? wheelBaseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AirbagDetails
        {
            get
            {
                return this.airbagDetailsField;
            }
            set
            {
                if (!object.ReferenceEquals(this.airbagDetailsField, value))
                {
                    this.airbagDetailsField = value;
                    this.RaisePropertyChanged("AirbagDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Alarm
        {
            get
            {
                return this.alarmField;
            }
            set
            {
                if (!object.ReferenceEquals(this.alarmField, value))
                {
                    this.alarmField = value;
                    this.RaisePropertyChanged("Alarm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Aspiration
        {
            get
            {
                return this.aspirationField;
            }
            set
            {
                if (!object.ReferenceEquals(this.aspirationField, value))
                {
                    this.aspirationField = value;
                    this.RaisePropertyChanged("Aspiration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Autolock
        {
            get
            {
                return this.autolockField;
            }
            set
            {
                if (!object.ReferenceEquals(this.autolockField, value))
                {
                    this.autolockField = value;
                    this.RaisePropertyChanged("Autolock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AverageConsumption
        {
            get
            {
                return this.averageConsumptionField;
            }
            set
            {
                if (!this.averageConsumptionField.Equals(value))
                {
                    this.averageConsumptionField = value;
                    this.RaisePropertyChanged("AverageConsumption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BodyType
        {
            get
            {
                return this.bodyTypeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.bodyTypeField, value))
                {
                    this.bodyTypeField = value;
                    this.RaisePropertyChanged("BodyType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? CarbonDioxideEmission
        {
            get
            {
                return this.carbonDioxideEmissionField;
            }
            set
            {
                if (!this.carbonDioxideEmissionField.Equals(value))
                {
                    this.carbonDioxideEmissionField = value;
                    this.RaisePropertyChanged("CarbonDioxideEmission");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CentralLocking
        {
            get
            {
                return this.centralLockingField;
            }
            set
            {
                if (!object.ReferenceEquals(this.centralLockingField, value))
                {
                    this.centralLockingField = value;
                    this.RaisePropertyChanged("CentralLocking");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodeEntry
        {
            get
            {
                return this.codeEntryField;
            }
            set
            {
                if (!object.ReferenceEquals(this.codeEntryField, value))
                {
                    this.codeEntryField = value;
                    this.RaisePropertyChanged("CodeEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Derivative
        {
            get
            {
                return this.derivativeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.derivativeField, value))
                {
                    this.derivativeField = value;
                    this.RaisePropertyChanged("Derivative");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DiscontinuedDate
        {
            get
            {
                return this.discontinuedDateField;
            }
            set
            {
                if (!this.discontinuedDateField.Equals(value))
                {
                    this.discontinuedDateField = value;
                    this.RaisePropertyChanged("DiscontinuedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DriveWheels
        {
            get
            {
                return this.driveWheelsField;
            }
            set
            {
                if (!object.ReferenceEquals(this.driveWheelsField, value))
                {
                    this.driveWheelsField = value;
                    this.RaisePropertyChanged("DriveWheels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? EngineCapacity
        {
            get
            {
                return this.engineCapacityField;
            }
            set
            {
                if (!this.engineCapacityField.Equals(value))
                {
                    this.engineCapacityField = value;
                    this.RaisePropertyChanged("EngineCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? EngineCylinder
        {
            get
            {
                return this.engineCylinderField;
            }
            set
            {
                if (!this.engineCylinderField.Equals(value))
                {
                    this.engineCylinderField = value;
                    this.RaisePropertyChanged("EngineCylinder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FrontTyres
        {
            get
            {
                return this.frontTyresField;
            }
            set
            {
                if (!object.ReferenceEquals(this.frontTyresField, value))
                {
                    this.frontTyresField = value;
                    this.RaisePropertyChanged("FrontTyres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? FuelCapacity
        {
            get
            {
                return this.fuelCapacityField;
            }
            set
            {
                if (!this.fuelCapacityField.Equals(value))
                {
                    this.fuelCapacityField = value;
                    this.RaisePropertyChanged("FuelCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? FuelConsumptionAverage
        {
            get
            {
                return this.fuelConsumptionAverageField;
            }
            set
            {
                if (!this.fuelConsumptionAverageField.Equals(value))
                {
                    this.fuelConsumptionAverageField = value;
                    this.RaisePropertyChanged("FuelConsumptionAverage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FuelType
        {
            get
            {
                return this.fuelTypeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.fuelTypeField, value))
                {
                    this.fuelTypeField = value;
                    this.RaisePropertyChanged("FuelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GearLock
        {
            get
            {
                return this.gearLockField;
            }
            set
            {
                if (!object.ReferenceEquals(this.gearLockField, value))
                {
                    this.gearLockField = value;
                    this.RaisePropertyChanged("GearLock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? GrossVehicleMass
        {
            get
            {
                return this.grossVehicleMassField;
            }
            set
            {
                if (!this.grossVehicleMassField.Equals(value))
                {
                    this.grossVehicleMassField = value;
                    this.RaisePropertyChanged("GrossVehicleMass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HighwayFuelConsumption
        {
            get
            {
                return this.highwayFuelConsumptionField;
            }
            set
            {
                if (!this.highwayFuelConsumptionField.Equals(value))
                {
                    this.highwayFuelConsumptionField = value;
                    this.RaisePropertyChanged("HighwayFuelConsumption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Image
        {
            get
            {
                return this.imageField;
            }
            set
            {
                if (!object.ReferenceEquals(this.imageField, value))
                {
                    this.imageField = value;
                    this.RaisePropertyChanged("Image");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Immobiliser
        {
            get
            {
                return this.immobiliserField;
            }
            set
            {
                if (!object.ReferenceEquals(this.immobiliserField, value))
                {
                    this.immobiliserField = value;
                    this.RaisePropertyChanged("Immobiliser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> IntroductionDate
        {
            get
            {
                return this.introductionDateField;
            }
            set
            {
                if (!this.introductionDateField.Equals(value))
                {
                    this.introductionDateField = value;
                    this.RaisePropertyChanged("IntroductionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Keyless
        {
            get
            {
                return this.keylessField;
            }
            set
            {
                if (!object.ReferenceEquals(this.keylessField, value))
                {
                    this.keylessField = value;
                    this.RaisePropertyChanged("Keyless");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Killowatts
        {
            get
            {
                return this.killowattsField;
            }
            set
            {
                if (!this.killowattsField.Equals(value))
                {
                    this.killowattsField = value;
                    this.RaisePropertyChanged("Killowatts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MMCode
        {
            get
            {
                return this.mMCodeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.mMCodeField, value))
                {
                    this.mMCodeField = value;
                    this.RaisePropertyChanged("MMCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MajorServiceInterval
        {
            get
            {
                return this.majorServiceIntervalField;
            }
            set
            {
                if (!object.ReferenceEquals(this.majorServiceIntervalField, value))
                {
                    this.majorServiceIntervalField = value;
                    this.RaisePropertyChanged("MajorServiceInterval");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Make
        {
            get
            {
                return this.makeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.makeField, value))
                {
                    this.makeField = value;
                    this.RaisePropertyChanged("Make");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MasterModel
        {
            get
            {
                return this.masterModelField;
            }
            set
            {
                if (!object.ReferenceEquals(this.masterModelField, value))
                {
                    this.masterModelField = value;
                    this.RaisePropertyChanged("MasterModel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MinorServiceInterval
        {
            get
            {
                return this.minorServiceIntervalField;
            }
            set
            {
                if (!object.ReferenceEquals(this.minorServiceIntervalField, value))
                {
                    this.minorServiceIntervalField = value;
                    this.RaisePropertyChanged("MinorServiceInterval");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Model
        {
            get
            {
                return this.modelField;
            }
            set
            {
                if (!object.ReferenceEquals(this.modelField, value))
                {
                    this.modelField = value;
                    this.RaisePropertyChanged("Model");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfAirbags
        {
            get
            {
                return this.numberOfAirbagsField;
            }
            set
            {
                if (!object.ReferenceEquals(this.numberOfAirbagsField, value))
                {
                    this.numberOfAirbagsField = value;
                    this.RaisePropertyChanged("NumberOfAirbags");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NumberOfDoors
        {
            get
            {
                return this.numberOfDoorsField;
            }
            set
            {
                if (!this.numberOfDoorsField.Equals(value))
                {
                    this.numberOfDoorsField = value;
                    this.RaisePropertyChanged("NumberOfDoors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NumberOfGears
        {
            get
            {
                return this.numberOfGearsField;
            }
            set
            {
                if (!this.numberOfGearsField.Equals(value))
                {
                    this.numberOfGearsField = value;
                    this.RaisePropertyChanged("NumberOfGears");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NumberOfWheelsDrive
        {
            get
            {
                return this.numberOfWheelsDriveField;
            }
            set
            {
                if (!this.numberOfWheelsDriveField.Equals(value))
                {
                    this.numberOfWheelsDriveField = value;
                    this.RaisePropertyChanged("NumberOfWheelsDrive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PowerRPM
        {
            get
            {
                return this.powerRPMField;
            }
            set
            {
                if (!object.ReferenceEquals(this.powerRPMField, value))
                {
                    this.powerRPMField = value;
                    this.RaisePropertyChanged("PowerRPM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PowerToWeightRatio
        {
            get
            {
                return this.powerToWeightRatioField;
            }
            set
            {
                if (!object.ReferenceEquals(this.powerToWeightRatioField, value))
                {
                    this.powerToWeightRatioField = value;
                    this.RaisePropertyChanged("PowerToWeightRatio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RearTyres
        {
            get
            {
                return this.rearTyresField;
            }
            set
            {
                if (!object.ReferenceEquals(this.rearTyresField, value))
                {
                    this.rearTyresField = value;
                    this.RaisePropertyChanged("RearTyres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Security
        {
            get
            {
                return this.securityField;
            }
            set
            {
                if (!object.ReferenceEquals(this.securityField, value))
                {
                    this.securityField = value;
                    this.RaisePropertyChanged("Security");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Tare
        {
            get
            {
                return this.tareField;
            }
            set
            {
                if (!this.tareField.Equals(value))
                {
                    this.tareField = value;
                    this.RaisePropertyChanged("Tare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Torque
        {
            get
            {
                return this.torqueField;
            }
            set
            {
                if (!this.torqueField.Equals(value))
                {
                    this.torqueField = value;
                    this.RaisePropertyChanged("Torque");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TorqueRPM
        {
            get
            {
                return this.torqueRPMField;
            }
            set
            {
                if (!object.ReferenceEquals(this.torqueRPMField, value))
                {
                    this.torqueRPMField = value;
                    this.RaisePropertyChanged("TorqueRPM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TowingCapacity
        {
            get
            {
                return this.towingCapacityField;
            }
            set
            {
                if (!this.towingCapacityField.Equals(value))
                {
                    this.towingCapacityField = value;
                    this.RaisePropertyChanged("TowingCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Transmission
        {
            get
            {
                return this.transmissionField;
            }
            set
            {
                if (!object.ReferenceEquals(this.transmissionField, value))
                {
                    this.transmissionField = value;
                    this.RaisePropertyChanged("Transmission");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? UrbanFuelConsumption
        {
            get
            {
                return this.urbanFuelConsumptionField;
            }
            set
            {
                if (!this.urbanFuelConsumptionField.Equals(value))
                {
                    this.urbanFuelConsumptionField = value;
                    this.RaisePropertyChanged("UrbanFuelConsumption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Warranty
        {
            get
            {
                return this.warrantyField;
            }
            set
            {
                if (!object.ReferenceEquals(this.warrantyField, value))
                {
                    this.warrantyField = value;
                    this.RaisePropertyChanged("Warranty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? WheelBase
        {
            get
            {
                return this.wheelBaseField;
            }
            set
            {
                if (!this.wheelBaseField.Equals(value))
                {
                    this.wheelBaseField = value;
                    this.RaisePropertyChanged("WheelBase");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnquiriesHistory", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    public class EnquiriesHistory : ElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime transactionDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                if (!object.ReferenceEquals(this.sourceField, value))
                {
                    this.sourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransactionDate
        {
            get
            {
                return this.transactionDateField;
            }
            set
            {
                if (!this.transactionDateField.Equals(value))
                {
                    this.transactionDateField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FactoryFittedExtra", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    public class FactoryFittedExtra : ElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string categoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oEMCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string valueAddCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                if (!object.ReferenceEquals(this.categoryField, value))
                {
                    this.categoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                if (!object.ReferenceEquals(this.descriptionField, value))
                {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OEMCode
        {
            get
            {
                return this.oEMCodeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.oEMCodeField, value))
                {
                    this.oEMCodeField = value;
                    this.RaisePropertyChanged("OEMCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueAddCode
        {
            get
            {
                return this.valueAddCodeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.valueAddCodeField, value))
                {
                    this.valueAddCodeField = value;
                    this.RaisePropertyChanged("ValueAddCode");
                }
            }
        }
    }
}
