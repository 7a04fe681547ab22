using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the message to be sent from the Interactive Analysis to other clients.
        /// </summary>
        public class IAMessageExtended
        {
            [JsonConstructor]
            public IAMessageExtended()
            {
            }
            /// <summary>
            /// BatchJson is plain text sent beside Message. Each stays null when absent from the
            /// JSON.
            /// </summary>
            public IAMessage Message { get; set; }
            public string BatchJson { get; set; }
        }
    }
}
