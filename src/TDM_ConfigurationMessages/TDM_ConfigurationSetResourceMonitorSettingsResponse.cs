/*
 * Defines the reply for setting resource monitor settings. Its body class is empty and it has no
 * body properties, so only routing, correlation and an optional error carry information.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    // Message:           TDM_ConfigurationSetResourceMonitorSettingsResponse
    // Description:       Response to setting the resource monitor settings
#region Body
	public class TDM_ConfigurationSetResourceMonitorSettingsResponseBody
    {
    }
#endregion
#region Message
[Message(Name = TDM_ConfigurationSetResourceMonitorSettingsResponse.Name)]
public class TDM_ConfigurationSetResourceMonitorSettingsResponse : ResponseMessage
{
    public const string Name = "TDM_ConfigurationSetResourceMonitorSettingsResponse"; 
    public TDM_ConfigurationSetResourceMonitorSettingsResponse(GenericMessage message) : base(message) 
    {
    }

    /// <summary>
    /// Addresses the reply to routingSource.ReplyTo and copies its CorrelationId; nothing else is
    /// set.
    /// </summary>
    public TDM_ConfigurationSetResourceMonitorSettingsResponse(IRoutingSource routingSource) : base(Name, "application/json", routingSource.ReplyTo) 
    { 
        CorrelationId = routingSource.CorrelationId; 
    } 

    /// <summary>
    /// Uses the same routing as the success reply and also sets the base Error to report a failure.
    /// </summary>
    public TDM_ConfigurationSetResourceMonitorSettingsResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo) 
    {
        CorrelationId = routingSource.CorrelationId;
        Error = error;
    } 
}
#endregion
}
