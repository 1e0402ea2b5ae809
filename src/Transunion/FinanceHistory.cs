namespace Talralor.Transunion {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FinanceHistory", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bu" +
        "sinessModels")]
    [System.SerializableAttribute()]
    public class FinanceHistory : ElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgreementOrAccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgreementTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FinanceHouseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OrdDateAgreementEndedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelephoneNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgreementOrAccountNumber {
            get {
                return this.AgreementOrAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AgreementOrAccountNumberField, value) != true)) {
                    this.AgreementOrAccountNumberField = value;
                    this.RaisePropertyChanged("AgreementOrAccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgreementType {
            get {
                return this.AgreementTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.AgreementTypeField, value) != true)) {
                    this.AgreementTypeField = value;
                    this.RaisePropertyChanged("AgreementType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactNumber {
            get {
                return this.ContactNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactNumberField, value) != true)) {
                    this.ContactNumberField = value;
                    this.RaisePropertyChanged("ContactNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinanceHouse {
            get {
                return this.FinanceHouseField;
            }
            set {
                if ((object.ReferenceEquals(this.FinanceHouseField, value) != true)) {
                    this.FinanceHouseField = value;
                    this.RaisePropertyChanged("FinanceHouse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OrdDateAgreementEnded {
            get {
                return this.OrdDateAgreementEndedField;
            }
            set {
                if ((this.OrdDateAgreementEndedField.Equals(value) != true)) {
                    this.OrdDateAgreementEndedField = value;
                    this.RaisePropertyChanged("OrdDateAgreementEnded");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelephoneNumber {
            get {
                return this.TelephoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TelephoneNumberField, value) != true)) {
                    this.TelephoneNumberField = value;
                    this.RaisePropertyChanged("TelephoneNumber");
                }
            }
        }

        public FinanceHistory()
        {
        }
    }
}
