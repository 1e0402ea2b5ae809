namespace Talralor.Transunion
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://autoinsight.transunion.co.za/types", ConfigurationName = "Transunion.IReportApi")]
    public interface IReportApi {

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/RequestReport", ReplyAction = "*")]
        RequestReportResponse1 RequestReport(RequestReportRequest request);

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/RequestReport", ReplyAction = "*")]
        Task<RequestReportResponse1> RequestReportAsync(RequestReportRequest request);

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/CancelReport", ReplyAction = "*")]
        CancelReportResponse1 CancelReport(CancelReportRequest request);

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/CancelReport", ReplyAction = "*")]
        Task<CancelReportResponse1> CancelReportAsync(CancelReportRequest request);

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/DownloadReport", ReplyAction = "*")]
        DownloadReportResponse1 DownloadReport(DownloadReportRequest request);

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/DownloadReport", ReplyAction = "*")]
        Task<DownloadReportResponse1> DownloadReportAsync(DownloadReportRequest request);

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/GetConvergedDataRequest", ReplyAction = "*")]
        GetConvergedDataRequestResponse1 GetConvergedDataRequest(GetConvergedDataRequestRequest request);

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/GetConvergedDataRequest", ReplyAction = "*")]
        Task<GetConvergedDataRequestResponse1> GetConvergedDataRequestAsync(GetConvergedDataRequestRequest request);

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/CustomRequestLogs", ReplyAction = "*")]
        CustomRequestLogsResponse1 CustomRequestLogs(CustomRequestLogsRequest request);

        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/CustomRequestLogs", ReplyAction = "*")]
        Task<CustomRequestLogsResponse1> CustomRequestLogsAsync(CustomRequestLogsRequest request);
    }
}
