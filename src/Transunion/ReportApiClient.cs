namespace Talralor.Transunion {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReportApiClient : System.ServiceModel.ClientBase<IReportApi>, IReportApi {

        public ReportApiClient() {
        }

        public ReportApiClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public ReportApiClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public ReportApiClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public ReportApiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RequestReportResponse1 IReportApi.RequestReport(RequestReportRequest request) {
            return base.Channel.RequestReport(request);
        }

        public RequestReportResponse RequestReport(RequestReport RequestReport1) {
            RequestReportRequest inValue = new RequestReportRequest();
            inValue.RequestReport = RequestReport1;
            RequestReportResponse1 retVal = ((IReportApi)(this)).RequestReport(inValue);
            return retVal.RequestReportResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RequestReportResponse1> IReportApi.RequestReportAsync(RequestReportRequest request) {
            return base.Channel.RequestReportAsync(request);
        }

        public System.Threading.Tasks.Task<RequestReportResponse1> RequestReportAsync(RequestReport RequestReport) {
            RequestReportRequest inValue = new RequestReportRequest();
            inValue.RequestReport = RequestReport;
            return ((IReportApi)(this)).RequestReportAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelReportResponse1 IReportApi.CancelReport(CancelReportRequest request) {
            return base.Channel.CancelReport(request);
        }

        public CancelReportResponse CancelReport(CancelReport CancelReport1) {
            CancelReportRequest inValue = new CancelReportRequest();
            inValue.CancelReport = CancelReport1;
            CancelReportResponse1 retVal = ((IReportApi)(this)).CancelReport(inValue);
            return retVal.CancelReportResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelReportResponse1> IReportApi.CancelReportAsync(CancelReportRequest request) {
            return base.Channel.CancelReportAsync(request);
        }

        public System.Threading.Tasks.Task<CancelReportResponse1> CancelReportAsync(CancelReport CancelReport) {
            CancelReportRequest inValue = new CancelReportRequest();
            inValue.CancelReport = CancelReport;
            return ((IReportApi)(this)).CancelReportAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadReportResponse1 IReportApi.DownloadReport(DownloadReportRequest request) {
            return base.Channel.DownloadReport(request);
        }

        public DownloadReportResponse DownloadReport(DownloadReport DownloadReport1) {
            DownloadReportRequest inValue = new DownloadReportRequest();
            inValue.DownloadReport = DownloadReport1;
            DownloadReportResponse1 retVal = ((IReportApi)(this)).DownloadReport(inValue);
            return retVal.DownloadReportResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DownloadReportResponse1> IReportApi.DownloadReportAsync(DownloadReportRequest request) {
            return base.Channel.DownloadReportAsync(request);
        }

        public System.Threading.Tasks.Task<DownloadReportResponse1> DownloadReportAsync(DownloadReport DownloadReport) {
            DownloadReportRequest inValue = new DownloadReportRequest();
            inValue.DownloadReport = DownloadReport;
            return ((IReportApi)(this)).DownloadReportAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetConvergedDataRequestResponse1 IReportApi.GetConvergedDataRequest(GetConvergedDataRequestRequest request) {
            return base.Channel.GetConvergedDataRequest(request);
        }

        public GetConvergedDataRequestResponse GetConvergedDataRequest(GetConvergedDataRequest GetConvergedDataRequest1) {
            GetConvergedDataRequestRequest inValue = new GetConvergedDataRequestRequest();
            inValue.GetConvergedDataRequest = GetConvergedDataRequest1;
            GetConvergedDataRequestResponse1 retVal = ((IReportApi)(this)).GetConvergedDataRequest(inValue);
            return retVal.GetConvergedDataRequestResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetConvergedDataRequestResponse1> IReportApi.GetConvergedDataRequestAsync(GetConvergedDataRequestRequest request) {
            return base.Channel.GetConvergedDataRequestAsync(request);
        }

        public System.Threading.Tasks.Task<GetConvergedDataRequestResponse1> GetConvergedDataRequestAsync(GetConvergedDataRequest GetConvergedDataRequest) {
            GetConvergedDataRequestRequest inValue = new GetConvergedDataRequestRequest();
            inValue.GetConvergedDataRequest = GetConvergedDataRequest;
            return ((IReportApi)(this)).GetConvergedDataRequestAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CustomRequestLogsResponse1 IReportApi.CustomRequestLogs(CustomRequestLogsRequest request) {
            return base.Channel.CustomRequestLogs(request);
        }

        public CustomRequestLogsResponse CustomRequestLogs(CustomRequestLogs CustomRequestLogs1) {
            CustomRequestLogsRequest inValue = new CustomRequestLogsRequest();
            inValue.CustomRequestLogs = CustomRequestLogs1;
            CustomRequestLogsResponse1 retVal = ((IReportApi)(this)).CustomRequestLogs(inValue);
            return retVal.CustomRequestLogsResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CustomRequestLogsResponse1> IReportApi.CustomRequestLogsAsync(CustomRequestLogsRequest request) {
            return base.Channel.CustomRequestLogsAsync(request);
        }

        public System.Threading.Tasks.Task<CustomRequestLogsResponse1> CustomRequestLogsAsync(CustomRequestLogs CustomRequestLogs) {
            CustomRequestLogsRequest inValue = new CustomRequestLogsRequest();
            inValue.CustomRequestLogs = CustomRequestLogs;
            return ((IReportApi)(this)).CustomRequestLogsAsync(inValue);
        }
    }
}
