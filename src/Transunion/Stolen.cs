namespace Talralor.Transunion {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Stolen", Namespace="http://schemas.datacontract.org/2004/07/Transunion.Auto.Convergence.B2B.Bu" +
        "sinessModels")]
    [System.SerializableAttribute()]
    public class Stolen : ElementBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateStolenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EngineMatchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PoliceStationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegistrationMatchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VinMatchField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaseNumber {
            get {
                return this.CaseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CaseNumberField, value) != true)) {
                    this.CaseNumberField = value;
                    this.RaisePropertyChanged("CaseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DateStolen {
            get {
                return this.DateStolenField;
            }
            set {
                if ((object.ReferenceEquals(this.DateStolenField, value) != true)) {
                    this.DateStolenField = value;
                    this.RaisePropertyChanged("DateStolen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EngineMatch {
            get {
                return this.EngineMatchField;
            }
            set {
                if ((object.ReferenceEquals(this.EngineMatchField, value) != true)) {
                    this.EngineMatchField = value;
                    this.RaisePropertyChanged("EngineMatch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PoliceStation {
            get {
                return this.PoliceStationField;
            }
            set {
                if ((object.ReferenceEquals(this.PoliceStationField, value) != true)) {
                    this.PoliceStationField = value;
                    this.RaisePropertyChanged("PoliceStation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegistrationMatch {
            get {
                return this.RegistrationMatchField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistrationMatchField, value) != true)) {
                    this.RegistrationMatchField = value;
                    this.RaisePropertyChanged("RegistrationMatch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VinMatch {
            get {
                return this.VinMatchField;
            }
            set {
                if ((object.ReferenceEquals(this.VinMatchField, value) != true)) {
                    this.VinMatchField = value;
                    this.RaisePropertyChanged("VinMatch");
                }
            }
        }

        public Stolen()
        {
        }
    }
}
