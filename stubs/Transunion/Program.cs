// Stand-in for the TransUnion Auto Insight report service, which can't be had here. It hosts the
// GetConvergedDataRequest operation with WCF's ServiceHost and basicHttpBinding at the address of
// the site's Transunion.IReportApi endpoint (Web.config), and answers it from vehicles.csv: the
// vehicle whose MM code or VIN matches, or no data and a "not found" status.
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Talralor.Transunion;

namespace TransunionStub
{
    /// <summary>
    /// The one operation of IReportApi that the site calls, with the same action and messages.
    /// </summary>
    [ServiceContract(Namespace = "http://autoinsight.transunion.co.za/types")]
    public interface IConvergedDataApi
    {
        [OperationContract(Action = "http://autoinsight.transunion.co.za/types/GetConvergedDataRequest", ReplyAction = "*")]
        GetConvergedDataRequestResponse1 GetConvergedDataRequest(GetConvergedDataRequestRequest request);
    }

    public class ConvergedDataApi : IConvergedDataApi
    {
        private static readonly string[][] Vehicles = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vehicles.csv"))
            .Skip(1).Select(line => line.Split(',')).ToArray();

        public GetConvergedDataRequestResponse1 GetConvergedDataRequest(GetConvergedDataRequestRequest request)
        {
            var input = request.GetConvergedDataRequest == null ? null : request.GetConvergedDataRequest.Input as HPIReportRequest;
            var vehicle = input == null ? null : Vehicles.FirstOrDefault(v =>
                (!string.IsNullOrEmpty(input.VehicleMMCode) && v[0] == input.VehicleMMCode) ||
                (!string.IsNullOrEmpty(input.VehicleVinNumber) && string.Equals(v[1], input.VehicleVinNumber, StringComparison.OrdinalIgnoreCase)));

            var response = new GetConvergedDataRequestResponse { ResponseStatus = new ResponseStatus() };
            if (vehicle == null)
            {
                response.ResponseStatus.Message = "Vehicle not found";
            }
            else
            {
                response.ResponseStatus.Message = "Success";
                response.ConvergedData = new ConvergedResults
                {
                    VehicleCodeAndDescription = new[]
                    {
                        new VehicleCodeAndDescription
                        {
                            VehicleCode = vehicle[0],
                            VehicleMake = vehicle[2],
                            VehicleModel = vehicle[3],
                            VehicleVariant = vehicle[4],
                            BodyType = vehicle[5],
                            ManualAuto = vehicle[6],
                            FuelType = vehicle[7],
                            IntroductionDate = DateTime.Parse(vehicle[8])
                        }
                    }
                };
            }
            return new GetConvergedDataRequestResponse1 { GetConvergedDataRequestResponse = response };
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var address = args.Length > 0 ? args[0] : "http://127.0.0.1:8089/ReportApi";
            var host = new ServiceHost(typeof(ConvergedDataApi), new Uri(address));
            host.AddServiceEndpoint(typeof(IConvergedDataApi), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("TransUnion report service stand-in listening at " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
