namespace Talralor.Transunion {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelReport", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class CancelReport : Talralor.Transunion.RequestReportBase {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadReport", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class DownloadReport : Talralor.Transunion.RequestReportBase {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomRequestLogs", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class CustomRequestLogs : Talralor.Transunion.RequestReportBase {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestReportResponse", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class RequestReportResponse : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadReportResponse", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class DownloadReportResponse : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomRequestLogsResponse", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class CustomRequestLogsResponse : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportDto", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class ReportDto : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestReportParameters", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class RequestReportParameters : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestResponseStatus", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class RequestResponseStatus : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseError", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class ResponseError : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TuResponseStatus", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class TuResponseStatus : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelReportInput", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class CancelReportInput : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseStatusDto", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class ResponseStatusDto : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryInput", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class DeliveryInput : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestLogEntry", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class RequestLogEntry : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseError", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    [System.SerializableAttribute()]
    public partial class ResponseError1 : object {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseStatus", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class ResponseStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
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
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetConvergedDataRequestResponse", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.SerializableAttribute()]
    public partial class GetConvergedDataRequestResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.ConvergedResults ConvergedDataField;
        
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
        public Talralor.Transunion.ConvergedResults ConvergedData {
            get {
                return this.ConvergedDataField;
            }
            set {
                if ((object.ReferenceEquals(this.ConvergedDataField, value) != true)) {
                    this.ConvergedDataField = value;
                    this.RaisePropertyChanged("ConvergedData");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConvergedResults", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    [System.SerializableAttribute()]
    public partial class ConvergedResults : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.Alert[] AlertsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.Clone[] ClonesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.DiskDriveData DiskDriveDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.EnquiriesHistory[] EnquiriesHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.FactoryFittedExtra[] FactoryFittedExtrasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.Finance[] FinanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.FinanceHistory[] FinanceHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.IVIDHistory[] IVIDHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.Microdot[] MicrodotsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.MileageHistory[] MileageHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.RegistrationHistory[] RegistrationHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.Stolen[] StolenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Talralor.Transunion.VehicleCodeAndDescription[] VehicleCodeAndDescriptionField;
        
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
        public Talralor.Transunion.Alert[] Alerts {
            get {
                return this.AlertsField;
            }
            set {
                if ((object.ReferenceEquals(this.AlertsField, value) != true)) {
                    this.AlertsField = value;
                    this.RaisePropertyChanged("Alerts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.Clone[] Clones {
            get {
                return this.ClonesField;
            }
            set {
                if ((object.ReferenceEquals(this.ClonesField, value) != true)) {
                    this.ClonesField = value;
                    this.RaisePropertyChanged("Clones");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.DiskDriveData DiskDriveData {
            get {
                return this.DiskDriveDataField;
            }
            set {
                if ((object.ReferenceEquals(this.DiskDriveDataField, value) != true)) {
                    this.DiskDriveDataField = value;
                    this.RaisePropertyChanged("DiskDriveData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.EnquiriesHistory[] EnquiriesHistory {
            get {
                return this.EnquiriesHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.EnquiriesHistoryField, value) != true)) {
                    this.EnquiriesHistoryField = value;
                    this.RaisePropertyChanged("EnquiriesHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.FactoryFittedExtra[] FactoryFittedExtras {
            get {
                return this.FactoryFittedExtrasField;
            }
            set {
                if ((object.ReferenceEquals(this.FactoryFittedExtrasField, value) != true)) {
                    this.FactoryFittedExtrasField = value;
                    this.RaisePropertyChanged("FactoryFittedExtras");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.Finance[] Finance {
            get {
                return this.FinanceField;
            }
            set {
                if ((object.ReferenceEquals(this.FinanceField, value) != true)) {
                    this.FinanceField = value;
                    this.RaisePropertyChanged("Finance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.FinanceHistory[] FinanceHistory {
            get {
                return this.FinanceHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.FinanceHistoryField, value) != true)) {
                    this.FinanceHistoryField = value;
                    this.RaisePropertyChanged("FinanceHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.IVIDHistory[] IVIDHistory {
            get {
                return this.IVIDHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.IVIDHistoryField, value) != true)) {
                    this.IVIDHistoryField = value;
                    this.RaisePropertyChanged("IVIDHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.Microdot[] Microdots {
            get {
                return this.MicrodotsField;
            }
            set {
                if ((object.ReferenceEquals(this.MicrodotsField, value) != true)) {
                    this.MicrodotsField = value;
                    this.RaisePropertyChanged("Microdots");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.MileageHistory[] MileageHistory {
            get {
                return this.MileageHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.MileageHistoryField, value) != true)) {
                    this.MileageHistoryField = value;
                    this.RaisePropertyChanged("MileageHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.RegistrationHistory[] RegistrationHistory {
            get {
                return this.RegistrationHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistrationHistoryField, value) != true)) {
                    this.RegistrationHistoryField = value;
                    this.RaisePropertyChanged("RegistrationHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.Stolen[] Stolen {
            get {
                return this.StolenField;
            }
            set {
                if ((object.ReferenceEquals(this.StolenField, value) != true)) {
                    this.StolenField = value;
                    this.RaisePropertyChanged("Stolen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Talralor.Transunion.VehicleCodeAndDescription[] VehicleCodeAndDescription {
            get {
                return this.VehicleCodeAndDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleCodeAndDescriptionField, value) != true)) {
                    this.VehicleCodeAndDescriptionField = value;
                    this.RaisePropertyChanged("VehicleCodeAndDescription");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccidentHistory", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    [System.SerializableAttribute()]
    public partial class AccidentHistory : ElementBase {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VehicleConfirmation", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    [System.SerializableAttribute()]
    public partial class VehicleConfirmation : ElementBase {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VehicleOptionCode", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    [System.SerializableAttribute()]
    public partial class VehicleOptionCode : ElementBase {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VehicleValue", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    [System.SerializableAttribute()]
    public partial class VehicleValue : ElementBase {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Vesa", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bus" +
        "inessModels")]
    [System.SerializableAttribute()]
    public partial class Vesa : ElementBase {
    }
}
