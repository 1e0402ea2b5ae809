using System.Collections.Generic;

namespace TalralorData.Objects.Objects
{
    public class RelevanceSearch
    {
        /// <summary>
        /// A vehicle's images, each as base64 text.
        /// </summary>
        public class AccessVehicleImageDetails
        {
            public string VehicleID { get; set; }
            public List<string> Images { get; set; }
        }
    }
}
