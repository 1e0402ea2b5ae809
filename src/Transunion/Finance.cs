namespace Talralor.Transunion {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Finance", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bu" +
        "sinessModels")]
    [System.SerializableAttribute()]
    public class Finance : ElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgreementOrAccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgreementTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FinanceBranchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FinanceProviderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelNumberField;
        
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
        public string FinanceBranch {
            get {
                return this.FinanceBranchField;
            }
            set {
                if ((object.ReferenceEquals(this.FinanceBranchField, value) != true)) {
                    this.FinanceBranchField = value;
                    this.RaisePropertyChanged("FinanceBranch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinanceProvider {
            get {
                return this.FinanceProviderField;
            }
            set {
                if ((object.ReferenceEquals(this.FinanceProviderField, value) != true)) {
                    this.FinanceProviderField = value;
                    this.RaisePropertyChanged("FinanceProvider");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelNumber {
            get {
                return this.TelNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TelNumberField, value) != true)) {
                    this.TelNumberField = value;
                    this.RaisePropertyChanged("TelNumber");
                }
            }
        }

        public Finance()
        {
        }
    }
}
