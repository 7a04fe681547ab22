using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the message info to be sent from the Interactive Analysis to other clients.
        /// </summary>
        public class ASMessageInfo
        {
            /// <summary>
            /// Deserialization uses this constructor. If the JSON has no Info field, Info stays
            /// null.
            /// </summary>
            [JsonConstructor]
            public ASMessageInfo()
            {
            }
            /// <summary>
            /// The info message.
            /// </summary>
            public string Info { get; set; }
        }
    }
}
