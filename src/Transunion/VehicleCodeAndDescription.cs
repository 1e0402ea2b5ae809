namespace Talralor.Transunion {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VehicleCodeAndDescription", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bu" +
        "sinessModels")]
    [System.SerializableAttribute()]
    public class VehicleCodeAndDescription : ElementBase {
        
        private string VehicleCodeField;
        
        private string VehicleTypeCodeField;
        
        private string VehicleTypeDescriptionField;
        
        private string VehicleMakeField;
        
        private string VehicleModelField;
        
        private string VehicleVariantField;
        
        private System.Nullable<System.DateTime> IntroductionDateField;
        
        private System.Nullable<System.DateTime> DiscontinuedDateField;
        
        private string CylindersField;
        
        private string CCField;
        
        private string FuelTypeField;
        
        private string TareMassField;
        
        private string UseField;
        
        private string DoorsField;
        
        private string AxleConfigurationField;
        
        private string BodyTypeField;
        
        private string DriveField;
        
        private string SeatsField;
        
        private string WheelBaseField;
        
        private string ManualAutoField;
        
        private string NoGearsField;
        
        private string CoolingField;
        
        private string CylinderConfigurationField;
        
        private string EngineCycleField;
        
        private string FuelTankSizeField;
        
        private string KilowattsField;
        
        private string TurboOrSuperchargedField;
        
        private string GCMField;
        
        private string GVMField;
        
        private string OriginField;
        
        private string FrontNoTyresField;
        
        private string FrontTyreSizeField;
        
        private string RearNoTyresField;
        
        private string RearTyreSizeField;
        
        private string MakeCodeField;
        
        private string ModelcodeField;
        
        private string ModelRangeField;
        
        private string VariantCodeField;
        
        private string VehicleLengthField;
        
        private string VehicleHeightField;
        
        private string VehicleWidthField;

        private string CO2Field;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string VehicleCode {
            get {
                return this.VehicleCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleCodeField, value) != true)) {
                    this.VehicleCodeField = value;
                    this.RaisePropertyChanged("VehicleCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string VehicleTypeCode {
            get {
                return this.VehicleTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleTypeCodeField, value) != true)) {
                    this.VehicleTypeCodeField = value;
                    this.RaisePropertyChanged("VehicleTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string VehicleTypeDescription {
            get {
                return this.VehicleTypeDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleTypeDescriptionField, value) != true)) {
                    this.VehicleTypeDescriptionField = value;
                    this.RaisePropertyChanged("VehicleTypeDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string VehicleMake {
            get {
                return this.VehicleMakeField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleMakeField, value) != true)) {
                    this.VehicleMakeField = value;
                    this.RaisePropertyChanged("VehicleMake");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public string VehicleModel {
            get {
                return this.VehicleModelField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleModelField, value) != true)) {
                    this.VehicleModelField = value;
                    this.RaisePropertyChanged("VehicleModel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public string VehicleVariant {
            get {
                return this.VehicleVariantField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleVariantField, value) != true)) {
                    this.VehicleVariantField = value;
                    this.RaisePropertyChanged("VehicleVariant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.Nullable<System.DateTime> IntroductionDate {
            get {
                return this.IntroductionDateField;
            }
            set {
                if ((this.IntroductionDateField.Equals(value) != true)) {
                    this.IntroductionDateField = value;
                    this.RaisePropertyChanged("IntroductionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public System.Nullable<System.DateTime> DiscontinuedDate {
            get {
                return this.DiscontinuedDateField;
            }
            set {
                if ((this.DiscontinuedDateField.Equals(value) != true)) {
                    this.DiscontinuedDateField = value;
                    this.RaisePropertyChanged("DiscontinuedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public string Cylinders {
            get {
                return this.CylindersField;
            }
            set {
                if ((object.ReferenceEquals(this.CylindersField, value) != true)) {
                    this.CylindersField = value;
                    this.RaisePropertyChanged("Cylinders");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public string CC {
            get {
                return this.CCField;
            }
            set {
                if ((object.ReferenceEquals(this.CCField, value) != true)) {
                    this.CCField = value;
                    this.RaisePropertyChanged("CC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public string FuelType {
            get {
                return this.FuelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.FuelTypeField, value) != true)) {
                    this.FuelTypeField = value;
                    this.RaisePropertyChanged("FuelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public string TareMass {
            get {
                return this.TareMassField;
            }
            set {
                if ((object.ReferenceEquals(this.TareMassField, value) != true)) {
                    this.TareMassField = value;
                    this.RaisePropertyChanged("TareMass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public string Use {
            get {
                return this.UseField;
            }
            set {
                if ((object.ReferenceEquals(this.UseField, value) != true)) {
                    this.UseField = value;
                    this.RaisePropertyChanged("Use");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public string Doors {
            get {
                return this.DoorsField;
            }
            set {
                if ((object.ReferenceEquals(this.DoorsField, value) != true)) {
                    this.DoorsField = value;
                    this.RaisePropertyChanged("Doors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public string AxleConfiguration {
            get {
                return this.AxleConfigurationField;
            }
            set {
                if ((object.ReferenceEquals(this.AxleConfigurationField, value) != true)) {
                    this.AxleConfigurationField = value;
                    this.RaisePropertyChanged("AxleConfiguration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public string BodyType {
            get {
                return this.BodyTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.BodyTypeField, value) != true)) {
                    this.BodyTypeField = value;
                    this.RaisePropertyChanged("BodyType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public string Drive {
            get {
                return this.DriveField;
            }
            set {
                if ((object.ReferenceEquals(this.DriveField, value) != true)) {
                    this.DriveField = value;
                    this.RaisePropertyChanged("Drive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public string Seats {
            get {
                return this.SeatsField;
            }
            set {
                if ((object.ReferenceEquals(this.SeatsField, value) != true)) {
                    this.SeatsField = value;
                    this.RaisePropertyChanged("Seats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public string WheelBase {
            get {
                return this.WheelBaseField;
            }
            set {
                if ((object.ReferenceEquals(this.WheelBaseField, value) != true)) {
                    this.WheelBaseField = value;
                    this.RaisePropertyChanged("WheelBase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public string ManualAuto {
            get {
                return this.ManualAutoField;
            }
            set {
                if ((object.ReferenceEquals(this.ManualAutoField, value) != true)) {
                    this.ManualAutoField = value;
                    this.RaisePropertyChanged("ManualAuto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public string NoGears {
            get {
                return this.NoGearsField;
            }
            set {
                if ((object.ReferenceEquals(this.NoGearsField, value) != true)) {
                    this.NoGearsField = value;
                    this.RaisePropertyChanged("NoGears");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public string Cooling {
            get {
                return this.CoolingField;
            }
            set {
                if ((object.ReferenceEquals(this.CoolingField, value) != true)) {
                    this.CoolingField = value;
                    this.RaisePropertyChanged("Cooling");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public string CylinderConfiguration {
            get {
                return this.CylinderConfigurationField;
            }
            set {
                if ((object.ReferenceEquals(this.CylinderConfigurationField, value) != true)) {
                    this.CylinderConfigurationField = value;
                    this.RaisePropertyChanged("CylinderConfiguration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public string EngineCycle {
            get {
                return this.EngineCycleField;
            }
            set {
                if ((object.ReferenceEquals(this.EngineCycleField, value) != true)) {
                    this.EngineCycleField = value;
                    this.RaisePropertyChanged("EngineCycle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public string FuelTankSize {
            get {
                return this.FuelTankSizeField;
            }
            set {
                if ((object.ReferenceEquals(this.FuelTankSizeField, value) != true)) {
                    this.FuelTankSizeField = value;
                    this.RaisePropertyChanged("FuelTankSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public string Kilowatts {
            get {
                return this.KilowattsField;
            }
            set {
                if ((object.ReferenceEquals(this.KilowattsField, value) != true)) {
                    this.KilowattsField = value;
                    this.RaisePropertyChanged("Kilowatts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public string TurboOrSupercharged {
            get {
                return this.TurboOrSuperchargedField;
            }
            set {
                if ((object.ReferenceEquals(this.TurboOrSuperchargedField, value) != true)) {
                    this.TurboOrSuperchargedField = value;
                    this.RaisePropertyChanged("TurboOrSupercharged");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public string GCM {
            get {
                return this.GCMField;
            }
            set {
                if ((object.ReferenceEquals(this.GCMField, value) != true)) {
                    this.GCMField = value;
                    this.RaisePropertyChanged("GCM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public string GVM {
            get {
                return this.GVMField;
            }
            set {
                if ((object.ReferenceEquals(this.GVMField, value) != true)) {
                    this.GVMField = value;
                    this.RaisePropertyChanged("GVM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginField, value) != true)) {
                    this.OriginField = value;
                    this.RaisePropertyChanged("Origin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public string FrontNoTyres {
            get {
                return this.FrontNoTyresField;
            }
            set {
                if ((object.ReferenceEquals(this.FrontNoTyresField, value) != true)) {
                    this.FrontNoTyresField = value;
                    this.RaisePropertyChanged("FrontNoTyres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public string FrontTyreSize {
            get {
                return this.FrontTyreSizeField;
            }
            set {
                if ((object.ReferenceEquals(this.FrontTyreSizeField, value) != true)) {
                    this.FrontTyreSizeField = value;
                    this.RaisePropertyChanged("FrontTyreSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public string RearNoTyres {
            get {
                return this.RearNoTyresField;
            }
            set {
                if ((object.ReferenceEquals(this.RearNoTyresField, value) != true)) {
                    this.RearNoTyresField = value;
                    this.RaisePropertyChanged("RearNoTyres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=33)]
        public string RearTyreSize {
            get {
                return this.RearTyreSizeField;
            }
            set {
                if ((object.ReferenceEquals(this.RearTyreSizeField, value) != true)) {
                    this.RearTyreSizeField = value;
                    this.RaisePropertyChanged("RearTyreSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=34)]
        public string MakeCode {
            get {
                return this.MakeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MakeCodeField, value) != true)) {
                    this.MakeCodeField = value;
                    this.RaisePropertyChanged("MakeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=35)]
        public string Modelcode {
            get {
                return this.ModelcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ModelcodeField, value) != true)) {
                    this.ModelcodeField = value;
                    this.RaisePropertyChanged("Modelcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=36)]
        public string ModelRange {
            get {
                return this.ModelRangeField;
            }
            set {
                if ((object.ReferenceEquals(this.ModelRangeField, value) != true)) {
                    this.ModelRangeField = value;
                    this.RaisePropertyChanged("ModelRange");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=37)]
        public string VariantCode {
            get {
                return this.VariantCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.VariantCodeField, value) != true)) {
                    this.VariantCodeField = value;
                    this.RaisePropertyChanged("VariantCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=38)]
        public string VehicleLength {
            get {
                return this.VehicleLengthField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleLengthField, value) != true)) {
                    this.VehicleLengthField = value;
                    this.RaisePropertyChanged("VehicleLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=39)]
        public string VehicleHeight {
            get {
                return this.VehicleHeightField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleHeightField, value) != true)) {
                    this.VehicleHeightField = value;
                    this.RaisePropertyChanged("VehicleHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=40)]
        public string VehicleWidth {
            get {
                return this.VehicleWidthField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleWidthField, value) != true)) {
                    this.VehicleWidthField = value;
                    this.RaisePropertyChanged("VehicleWidth");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=41)]
        public string CO2 {
            get {
                return this.CO2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CO2Field, value) != true)) {
                    this.CO2Field = value;
                    this.RaisePropertyChanged("CO2");
                }
            }
        }

        public VehicleCodeAndDescription()
        {
        }
    }
}
