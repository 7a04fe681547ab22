using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// DTO class containing parameters information that will be used to update the server status
    /// </summary>
    public class ASStatusParameters
    {
        /// <summary>
        /// Used by Json.NET. If the JSON omits a member, Status keeps the enum's zero value and
        /// CancelTaskExecutions stays false.
        /// </summary>
        [JsonConstructor]
        public ASStatusParameters()
        {

        }
        /// <summary>
        /// Gets/Sets the Status of process server
        /// </summary>
        public AnalysisServerStatus Status { get; set; }
      
        /// <summary>
        /// Gets/Sets Cancel Task Executions
        /// </summary>
        public bool CancelTaskExecutions { get; set; }
    }
}
