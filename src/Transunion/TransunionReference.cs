namespace Talralor.Transunion {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetConvergedDataRequest", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class GetConvergedDataRequest : Talralor.Transunion.RequestReportBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ApiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequestContentTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApiID {
            get {
                return this.ApiIDField;
            }
            set {
                if ((this.ApiIDField.Equals(value) != true)) {
                    this.ApiIDField = value;
                    this.RaisePropertyChanged("ApiID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestContentType {
            get {
                return this.RequestContentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestContentTypeField, value) != true)) {
                    this.RequestContentTypeField = value;
                    this.RaisePropertyChanged("RequestContentType");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestReport", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class RequestReport : Talralor.Transunion.RequestReportBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.DeliveryInput[] DeliveryInputsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.DeliveryInput[] DeliveryInputs {
            get {
                return this.DeliveryInputsField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryInputsField, value) != true)) {
                    this.DeliveryInputsField = value;
                    this.RaisePropertyChanged("DeliveryInputs");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VerificationsReportInput", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class VerificationsReportInput : Talralor.Transunion.VerificationReportRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConsumerEmailAddressField;
        
        private string ConsumerFirstNameField;
        
        private string ConsumerLastNameField;
        
        private string ConsumerIdNumberField;
        
        private string PaymentReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsumerEmailAddress {
            get {
                return this.ConsumerEmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsumerEmailAddressField, value) != true)) {
                    this.ConsumerEmailAddressField = value;
                    this.RaisePropertyChanged("ConsumerEmailAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ConsumerFirstName {
            get {
                return this.ConsumerFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsumerFirstNameField, value) != true)) {
                    this.ConsumerFirstNameField = value;
                    this.RaisePropertyChanged("ConsumerFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ConsumerLastName {
            get {
                return this.ConsumerLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsumerLastNameField, value) != true)) {
                    this.ConsumerLastNameField = value;
                    this.RaisePropertyChanged("ConsumerLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string ConsumerIdNumber {
            get {
                return this.ConsumerIdNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsumerIdNumberField, value) != true)) {
                    this.ConsumerIdNumberField = value;
                    this.RaisePropertyChanged("ConsumerIdNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public string PaymentReference {
            get {
                return this.PaymentReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentReferenceField, value) != true)) {
                    this.PaymentReferenceField = value;
                    this.RaisePropertyChanged("PaymentReference");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VerificationReportRequestBase", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Talralor.Transunion.HPIReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Talralor.Transunion.VerificationsReportInput))]
    [System.SerializableAttribute()]
    public partial class VerificationReportRequestBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SubscriptionUsernameField;
        
        private string SubscriptionPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VehicleVinNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VehicleColourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VehicleMMCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VehicleEngineNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VehicleManufactureYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConsumerCellularNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequestorPersonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VehicleRegistrationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManufactureCodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SubscriptionUsername {
            get {
                return this.SubscriptionUsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.SubscriptionUsernameField, value) != true)) {
                    this.SubscriptionUsernameField = value;
                    this.RaisePropertyChanged("SubscriptionUsername");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string SubscriptionPassword {
            get {
                return this.SubscriptionPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.SubscriptionPasswordField, value) != true)) {
                    this.SubscriptionPasswordField = value;
                    this.RaisePropertyChanged("SubscriptionPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string VehicleVinNumber {
            get {
                return this.VehicleVinNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleVinNumberField, value) != true)) {
                    this.VehicleVinNumberField = value;
                    this.RaisePropertyChanged("VehicleVinNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string VehicleColour {
            get {
                return this.VehicleColourField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleColourField, value) != true)) {
                    this.VehicleColourField = value;
                    this.RaisePropertyChanged("VehicleColour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string VehicleMMCode {
            get {
                return this.VehicleMMCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleMMCodeField, value) != true)) {
                    this.VehicleMMCodeField = value;
                    this.RaisePropertyChanged("VehicleMMCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string VehicleEngineNumber {
            get {
                return this.VehicleEngineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleEngineNumberField, value) != true)) {
                    this.VehicleEngineNumberField = value;
                    this.RaisePropertyChanged("VehicleEngineNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string VehicleManufactureYear {
            get {
                return this.VehicleManufactureYearField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleManufactureYearField, value) != true)) {
                    this.VehicleManufactureYearField = value;
                    this.RaisePropertyChanged("VehicleManufactureYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string ClientReference {
            get {
                return this.ClientReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientReferenceField, value) != true)) {
                    this.ClientReferenceField = value;
                    this.RaisePropertyChanged("ClientReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string ConsumerCellularNumber {
            get {
                return this.ConsumerCellularNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsumerCellularNumberField, value) != true)) {
                    this.ConsumerCellularNumberField = value;
                    this.RaisePropertyChanged("ConsumerCellularNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string RequestorPerson {
            get {
                return this.RequestorPersonField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestorPersonField, value) != true)) {
                    this.RequestorPersonField = value;
                    this.RaisePropertyChanged("RequestorPerson");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string VehicleRegistrationNumber {
            get {
                return this.VehicleRegistrationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleRegistrationNumberField, value) != true)) {
                    this.VehicleRegistrationNumberField = value;
                    this.RaisePropertyChanged("VehicleRegistrationNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string ManufactureCode {
            get {
                return this.ManufactureCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ManufactureCodeField, value) != true)) {
                    this.ManufactureCodeField = value;
                    this.RaisePropertyChanged("ManufactureCode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HPIReportRequest", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class HPIReportRequest : Talralor.Transunion.VerificationReportRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GuideYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GuideMonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConditionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VehicleMileageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptionCodeUsedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptionCodeNewField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GuideYear {
            get {
                return this.GuideYearField;
            }
            set {
                if ((this.GuideYearField.Equals(value) != true)) {
                    this.GuideYearField = value;
                    this.RaisePropertyChanged("GuideYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int GuideMonth {
            get {
                return this.GuideMonthField;
            }
            set {
                if ((this.GuideMonthField.Equals(value) != true)) {
                    this.GuideMonthField = value;
                    this.RaisePropertyChanged("GuideMonth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Condition {
            get {
                return this.ConditionField;
            }
            set {
                if ((object.ReferenceEquals(this.ConditionField, value) != true)) {
                    this.ConditionField = value;
                    this.RaisePropertyChanged("Condition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int VehicleMileage {
            get {
                return this.VehicleMileageField;
            }
            set {
                if ((this.VehicleMileageField.Equals(value) != true)) {
                    this.VehicleMileageField = value;
                    this.RaisePropertyChanged("VehicleMileage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string OptionCodeUsed {
            get {
                return this.OptionCodeUsedField;
            }
            set {
                if ((object.ReferenceEquals(this.OptionCodeUsedField, value) != true)) {
                    this.OptionCodeUsedField = value;
                    this.RaisePropertyChanged("OptionCodeUsed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string OptionCodeNew {
            get {
                return this.OptionCodeNewField;
            }
            set {
                if ((object.ReferenceEquals(this.OptionCodeNewField, value) != true)) {
                    this.OptionCodeNewField = value;
                    this.RaisePropertyChanged("OptionCodeNew");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ManufacturerListRequest", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class ManufacturerListRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryCodeField;
        
        private string UserNameField;
        
        private string UserPasswordField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryCode {
            get {
                return this.CategoryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryCodeField, value) != true)) {
                    this.CategoryCodeField = value;
                    this.RaisePropertyChanged("CategoryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserPassword {
            get {
                return this.UserPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordField, value) != true)) {
                    this.UserPasswordField = value;
                    this.RaisePropertyChanged("UserPassword");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelReportResponse", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class CancelReportResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequestResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.ResponseStatus ResponseStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestResult {
            get {
                return this.RequestResultField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestResultField, value) != true)) {
                    this.RequestResultField = value;
                    this.RaisePropertyChanged("RequestResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.ResponseStatus ResponseStatus {
            get {
                return this.ResponseStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponseStatusField, value) != true)) {
                    this.ResponseStatusField = value;
                    this.RaisePropertyChanged("ResponseStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
