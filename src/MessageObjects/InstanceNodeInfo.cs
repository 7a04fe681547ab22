using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// The InstanceNodeInfo class is used to request a start/stop TDM server instance for a specific node 
    /// or to respond to the request.
    /// </summary>
    public class InstanceNodeInfo
    {
        /// <summary>
        /// EnvId is a plain string here, unlike the GuidString used in InstanceStatusInfo, so any
        /// text is accepted for it. A missing HostId or EnvId stays null, and a missing Type takes
        /// the enum's zero value.
        /// </summary>
        [JsonConstructor]
        public InstanceNodeInfo()
        {
        }
        /// <summary>
        /// Host Id of the node
        /// </summary>
        public string HostId { get; set; }
        /// <summary>
        /// Environment Id of the instance
        /// </summary>
        public string EnvId { get; set; }
        /// <summary>
        /// Instance type
        /// </summary>
        public TDMServerInstanceType Type { get; set; }
    }

    /// <summary>
    /// The InstanceStatusInfo class is used to respond to the status check request 
    /// when the "LabVIEW Remote Start/Stop -> Get Instances" messages are sent.
    /// The class containes the status information of a single instance. 
    /// </summary>
    public class InstanceStatusInfo
    {
        /// <summary>
        /// InstanceType is a DFServerType here, while InstanceNodeInfo and InstancesStatus use
        /// TDMServerInstanceType. Values cannot pass between them without an explicit conversion.
        /// IsIndexing defaults to false and IndexingPath to null when omitted.
        /// </summary>
        [JsonConstructor]
        public InstanceStatusInfo()
        {
        }
        /// <summary>
        /// The environment Id of the instance
        /// </summary>
        public GuidString EnvId { get; set; }
        /// <summary>
        /// The name of the passive instance
        /// </summary>
        public string InstanceName { get; set; }
        /// <summary>
        /// Instance type
        /// </summary>
        public DFServerType InstanceType { get; set; }
        /// <summary>
        /// If indexing is running
        /// </summary>
        public bool IsIndexing { get; set; }
        /// <summary>
        /// Indexing path
        /// </summary>
        public string IndexingPath { get; set; }
        /// <summary>
        /// Server status
        /// </summary>
        public ServerStatus Status { get; set; }
        /// <summary>
        /// DF server detailed status
        /// </summary>
        public DFDetailedStatus DetailedStatus { get; set; }
    }

    /// <summary>
    /// The InstancesStatus class is used to respond to the status check request 
    /// when the "LabVIEW Remote Start/Stop -> Get Instances" messages are sent.
    /// The class contains the aggregation information of the total number and number of started
    /// instances in the denoted type.
    /// </summary>
    public class InstancesStatus
    {
        /// <summary>
        /// Nothing checks StartedInstances against TotalInstances. Both are plain ints that default
        /// to 0, so a missing count reads as zero instances.
        /// </summary>
        [JsonConstructor]
        public InstancesStatus()
        {
        }
        /// <summary>
        /// Instance Type
        /// </summary>
        public TDMServerInstanceType InstanceType { get; set; }
        /// <summary>
        /// Total instances of the said type
        /// </summary>
        public int TotalInstances { get; set; }
        /// <summary>
        /// Started instances of the said type
        /// </summary>
        public int StartedInstances { get; set; }
    }
}
