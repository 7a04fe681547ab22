/*
 * Defines the reply to a request for resource monitor settings, whose body carries one
 * ResourceMonitorSettings value. Both building constructors address the reply to the routing
 * source's ReplyTo and copy its CorrelationId; one stores the settings, the other only an Error.
 * Settings forwards to a private body that is parsed from BodyString on first access and cached.
 * GetMessageBodyAsBytes writes that body back as UTF-8 JSON with the default converters. ToLv and
 * FromLv convert a GenericMessage's body bytes in place, between that form and
 * LabviewJsonConverter's form.
 */
using Newtonsoft.Json;
using System;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System.Text;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    // Message:           TDM_ConfigurationGetResourceMonitorSettingsResponse
    // Description:       Response containing resource monitor settings
#region Message
[Message(Name = TDM_ConfigurationGetResourceMonitorSettingsResponse.Name)]
public class TDM_ConfigurationGetResourceMonitorSettingsResponse : ResponseMessage
{
    public const string Name = "TDM_ConfigurationGetResourceMonitorSettingsResponse"; 
    private TDM_ConfigurationGetResourceMonitorSettingsResponseBody _body = null; 
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters; 

    public TDM_ConfigurationGetResourceMonitorSettingsResponse(GenericMessage message) : base(message) 
    {
    }

    /// <summary>
    /// The setter builds the body through MessageBody before storing the settings in it.
    /// </summary>
    public TDM_ConfigurationGetResourceMonitorSettingsResponse(IRoutingSource routingSource, ResourceMonitorSettings settings) : base(Name, "application/json", routingSource.ReplyTo) 
    { 
        CorrelationId = routingSource.CorrelationId; 
        Settings = settings; 
    } 

    /// <summary>
    /// Sets only the base Error; the body is left untouched until something reads or serializes it.
    /// </summary>
    public TDM_ConfigurationGetResourceMonitorSettingsResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo) 
    {
        CorrelationId = routingSource.CorrelationId;
        Error = error;
    } 

    [JsonIgnoreAttribute]
    public ResourceMonitorSettings Settings
    {
        get
        {
            return MessageBody.Settings;
        }
        set
        {
            MessageBody.Settings = value;
        }
    }

    

    [JsonIgnoreAttribute]
    private TDM_ConfigurationGetResourceMonitorSettingsResponseBody MessageBody
    {
        get
        {
            // A null or empty BodyString gives a new default body; otherwise the text is parsed
            // once and the result is cached.
            if (_body == null)
            {
                var bodyText = BodyString;
                _body = string.IsNullOrEmpty(bodyText) ? new TDM_ConfigurationGetResourceMonitorSettingsResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetResourceMonitorSettingsResponseBody>(bodyText, _converters); 
            }
            return _body;
        }
    }

    protected override byte[] GetMessageBodyAsBytes()
    { 
        return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters)); 
    } 
    /// <summary>
    /// Convert from generic using LabVIEW JSON serializing
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
        // Replaces BodyBytes on the passed message with the LabVIEW form; the message object is
        // changed and nothing is returned.
        TDM_ConfigurationGetResourceMonitorSettingsResponseBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationGetResourceMonitorSettingsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
        var convertedBody = JsonConvert.SerializeObject(tempBody, LabviewJsonConverter.Instance);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public static void FromLv(GenericMessage generic)
    {
        TDM_ConfigurationGetResourceMonitorSettingsResponseBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationGetResourceMonitorSettingsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
        var convertedBody = JsonConvert.SerializeObject(tempBody, _converters);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public string GetBodyLogString()
    { 
        // The settings appear through their ToString, so settings whose text is S log as
        // "Settings=S | ".
        return string.Empty + string.Format(CultureInfo.InvariantCulture, "Settings={0} | ", Settings); 
    } 
}
#endregion
}
