/*
 * Declares only the body for a broadcast that asks to change the analysis service's instance
 * status: a custom header plus a status parameters object.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    // Message:           TDM_ConfigurationASChangeInstanceStatusBroadcast
    // Description:       Broadcast to change the instance status of the Analysis Service
#region Body
public class TDM_ConfigurationASChangeInstanceStatusBroadcastBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// With no JsonProperty attribute, this maps to the JSON key "Parameters".
        /// </summary>
        public ASStatusParameters Parameters { get; set; } 
    }
#endregion

}
