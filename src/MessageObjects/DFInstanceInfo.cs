using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// The JSON names "EnvironmentID" and "IndexesFIS" are fixed by attributes and differ from the
    /// property names. Keep them when renaming. Members absent from the JSON keep their defaults.
    /// </summary>
    public class DFInstanceInfo
    {
        [JsonConstructor]
        public DFInstanceInfo()
        {
        }
        /// <summary>
        /// Gets/Sets the EnvironmentId
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }
        /// <summary>
        /// Gets/Sets the InstanceType
        /// </summary>
        public TDMServerInstanceType InstanceType { get; set; }
        /// <summary>
        /// Gets/Sets the DbType
        /// </summary>
        public DatabaseType DbType { get; set; }

        /// <summary>
        /// Gets/Sets the DatabaseName
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Gets/Sets the ConnectionString
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Gets/Sets the Indexes Fis
        /// </summary>
        [JsonProperty("IndexesFIS")]
        public bool IndexesFis { get; set; }
    }
}
