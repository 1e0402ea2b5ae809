/*
 * RequestReportBase is a serializable data contract that carries an API key, a report code and an
 * Input value that may be any object. The KnownType list lets the data contract serializer rebuild
 * Input, and any member typed by a base class, as one of the listed concrete types. Each setter
 * stores its value and calls RaisePropertyChanged only when the new value is a different
 * reference. Elements the serializer does not recognise are kept in ExtensionData, so they are
 * written back out when the object is serialized again. Warning 1591, about public members without
 * XML comments, is switched off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace Talralor.Transunion {
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestReportBase", Namespace="http://autoinsight.transunion.co.za/types")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetConvergedDataRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestReport))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerificationsReportInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerificationReportRequestBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HPIReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ManufacturerListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CustomRequestLogs))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetConvergedDataRequestResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CustomRequestLogsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DownloadReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DownloadReport))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestReportParameters))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestResponseStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResponseError))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TuResponseStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResponseError[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelReportInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelReport))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResponseStatusDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeliveryInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeliveryInput[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResponseStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResponseError1[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResponseError1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestLogEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestLogEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(long[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConvergedResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccidentHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccidentHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElementBase))]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Alert[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Clone[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EnquiriesHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FactoryFittedExtra[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Finance[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FinanceHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IVIDHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Microdot[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MileageHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RegistrationHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Stolen[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VehicleCodeAndDescription[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VehicleOptionCode[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VehicleValue[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Vesa[]))]
    public class RequestReportBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        // NonSerialized leaves this field out of binary serialization under the Serializable
        // attribute. The data contract serializer reaches it through the ExtensionData property of
        // IExtensibleDataObject instead.
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        // This is the backing field for ApiKey. Its setter compares new values against it by
        // reference before raising PropertyChanged.
        private string ApiKeyField;
        
        private string ReportCodeField;
        
        // Input is typed as object, so the serializer writes the runtime type into the XML as a
        // type attribute. On reading, that type must be in the KnownType list above, or
        // deserialization fails.
        private object InputField;
        
        // Browsable(false) hides this member from property grids. During deserialization, elements
        // that match no member are stored here so that they survive a round trip.
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ApiKey {
            // IsRequired=true on the attribute above makes deserialization fail when the ApiKey
            // element is absent.
            get {
                return this.ApiKeyField;
            }
            set {
                // The comparison is by reference, not by string equality. Assigning an equal
                // string held in a different instance still raises PropertyChanged; assigning the
                // same instance does nothing.
                if ((object.ReferenceEquals(this.ApiKeyField, value) != true)) {
                    this.ApiKeyField = value;
                    // The property name is passed as a literal string, so renaming the property
                    // means changing this text as well.
                    this.RaisePropertyChanged("ApiKey");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReportCode {
            get {
                return this.ReportCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportCodeField, value) != true)) {
                    this.ReportCodeField = value;
                    this.RaisePropertyChanged("ReportCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public object Input {
            // With Order=2, Input is written after ApiKey and ReportCode. Those two have no Order,
            // so they come first, in alphabetical order.
            get {
                return this.InputField;
            }
            set {
                if ((object.ReferenceEquals(this.InputField, value) != true)) {
                    this.InputField = value;
                    // Only assigning a different object to Input raises the event. Changes made
                    // inside the current Input object raise nothing.
                    this.RaisePropertyChanged("Input");
                }
            }
        }
        
        // Each setter raises this event after its backing field changes. Deserialization runs
        // through the same setters, because the DataMember attributes sit on the properties rather
        // than on the fields.
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first. A handler that unsubscribes on another
            // thread between the null check and the call therefore cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
