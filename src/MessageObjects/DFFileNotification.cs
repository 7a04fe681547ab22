using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// Notice about one file's indexing state. "EnvironmentID", "NI_USI_DATALINK" and
    /// "NI_DB_PRIMARY_KEY" are JSON names fixed by attributes. Renaming those properties leaves the
    /// wire names unchanged, but editing the strings breaks existing messages.
    /// </summary>
    public class DFFileNotification
    {
        [JsonConstructor]
        public DFFileNotification()
        {
        }
        /// <summary>
        /// Gets/Sets the SenderType
        /// </summary>
        public DFFileNotificationSenderType SenderType { get; set; }
        /// <summary>
        /// Gets/Sets the EnvironmentId
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        /// <summary>
        /// Gets/Sets the PortName
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// Gets/Sets the ServerName
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// Gets/Sets the NiUsiDatalink
        /// </summary>
        [JsonProperty("NI_USI_DATALINK")]
        public string NiUsiDatalink { get; set; }

        /// <summary>
        /// Gets/Sets the NiDbPrimaryKey
        /// </summary>
        [JsonProperty("NI_DB_PRIMARY_KEY")]
        public string NiDbPrimaryKey { get; set; }

        /// <summary>
        /// Gets/Sets the Path
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Gets/Sets the StoreType
        /// </summary>
        public string StoreType { get; set; }

        /// <summary>
        /// Gets/Sets the DFIndexedStatus
        /// </summary>
        public DFIndexedStatus Status { get; set; }
    }
}
