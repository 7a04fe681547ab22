using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the processed data to be sent from the Interactive Analysis
        /// to other clients.
        /// </summary>
        public class IAProcessedDataExtended
        {
            [JsonConstructor]
            public IAProcessedDataExtended()
            {
            }
            public IAProcessedData ProcessedData { get; set; }
            /// <summary>
            /// Carried as raw JSON text beside ProcessedData. It stays null when omitted,
            /// regardless of ProcessedData.
            /// </summary>
            public string BatchJson { get; set; }
        }
    }
}
