/*
 * Holds an on/off switch and six whole-number thresholds for disk space and memory, read and
 * written as JSON through Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        public class ResourceMonitorSettings
        {
            [JsonConstructor]
            public ResourceMonitorSettings()
            {
            }
            public bool Enabled { get; set; }
            /// <summary>
            /// Each JsonProperty attribute fixes the JSON key, keeping upper-case forms like
            /// "OSDrive" and "GB". Renaming a C# property leaves the JSON format unchanged, but
            /// editing an attribute string changes the key that is read and written.
            /// </summary>
            [JsonProperty("OSDriveFreeDiskSpaceWarningGB")]
            public int OsdriveFreeDiskSpaceWarningGb { get; set; }
            [JsonProperty("OSDriveFreeDiskSpaceLowResourceGB")]
            public int OsdriveFreeDiskSpaceLowResourceGb { get; set; }
            [JsonProperty("IndexDriveFreeDiskSpaceWarningGB")]
            public int IndexDriveFreeDiskSpaceWarningGb { get; set; }
            [JsonProperty("IndexDriveFreeDiskSpaceLowResourceGB")]
            public int IndexDriveFreeDiskSpaceLowResourceGb { get; set; }
            [JsonProperty("FreePhysicalMemoryWarningMB")]
            public int FreePhysicalMemoryWarningMb { get; set; }
            [JsonProperty("FreeVirtualMemoryLowResourceMB")]
            public int FreeVirtualMemoryLowResourceMb { get; set; }
        }
    }
}
