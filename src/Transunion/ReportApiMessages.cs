namespace Talralor.Transunion {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RequestReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.RequestReport RequestReport;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RequestReportResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.RequestReportResponse RequestReportResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.CancelReport CancelReport;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelReportResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.CancelReportResponse CancelReportResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.DownloadReport DownloadReport;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadReportResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.DownloadReportResponse DownloadReportResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetConvergedDataRequestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.GetConvergedDataRequest GetConvergedDataRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetConvergedDataRequestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.GetConvergedDataRequestResponse GetConvergedDataRequestResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomRequestLogsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.CustomRequestLogs CustomRequestLogs;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomRequestLogsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://autoinsight.transunion.co.za/types", Order=0)]
        public Talralor.Transunion.CustomRequestLogsResponse CustomRequestLogsResponse;
    }
}
