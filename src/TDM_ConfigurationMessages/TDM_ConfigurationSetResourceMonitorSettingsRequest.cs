/*
 * Defines a request that carries new resource monitor settings and is addressed with the routing
 * parameter "TDM_Configuration". Its single Settings property forwards to a private body that is
 * parsed from BodyString on first access and cached, so reads and writes share one object.
 * GetMessageBodyAsBytes serializes that body to UTF-8 JSON with the default converters. The static
 * ToLv and FromLv rewrite a GenericMessage's body bytes in place, to and from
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
    // Message:           TDM_ConfigurationSetResourceMonitorSettingsRequest
    // Description:       Request to set the resource monitor settings
#region RequestBody
	public class TDM_ConfigurationSetResourceMonitorSettingsRequestBody
    {
        /// <summary>
        /// With no JsonProperty attribute, the JSON key is "Settings".
        /// </summary>
        public ResourceMonitorSettings Settings { get; set; }
    }
#endregion
#region Message
[Message(Name = TDM_ConfigurationSetResourceMonitorSettingsRequest.Name)]
public class TDM_ConfigurationSetResourceMonitorSettingsRequest : RequestMessage
{
    public const string Name = "TDM_ConfigurationSetResourceMonitorSettingsRequest"; 
    /// <summary>
    /// Only requests built by the settings constructor pass this to the base.
    /// </summary>
    private const string RoutingParam = "TDM_Configuration"; 

    private TDM_ConfigurationSetResourceMonitorSettingsRequestBody _body = null; 
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters; 

    public TDM_ConfigurationSetResourceMonitorSettingsRequest(GenericMessage message) : base(message) 
    {
    }

    /// <summary>
    /// The body carries no custom header, only the settings, which are stored through a body
    /// created on the first set.
    /// </summary>
    public TDM_ConfigurationSetResourceMonitorSettingsRequest(ResourceMonitorSettings settings) : base(Name, "application/json", RoutingParam) 
    { 
        Settings = settings; 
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
    private TDM_ConfigurationSetResourceMonitorSettingsRequestBody MessageBody
    {
        get
        {
            // A null or empty BodyString gives a new default body; otherwise the text is parsed
            // once and the result is reused.
            if (_body == null)
            {
                var bodyText = BodyString;
                _body = string.IsNullOrEmpty(bodyText) ? new TDM_ConfigurationSetResourceMonitorSettingsRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationSetResourceMonitorSettingsRequestBody>(bodyText, _converters); 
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
        // Parses the default-form bytes and writes them back in LabVIEW form on the same message.
        TDM_ConfigurationSetResourceMonitorSettingsRequestBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationSetResourceMonitorSettingsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
        var convertedBody = JsonConvert.SerializeObject(tempBody, LabviewJsonConverter.Instance);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public static void FromLv(GenericMessage generic)
    {
        // Parses LabVIEW-form JSON and rewrites the bytes in the default form on the same message.
        TDM_ConfigurationSetResourceMonitorSettingsRequestBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationSetResourceMonitorSettingsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
        var convertedBody = JsonConvert.SerializeObject(tempBody, _converters);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public string GetBodyLogString()
    { 
        // For example, settings whose ToString is S log as "Settings=S | ".
        return string.Empty + string.Format(CultureInfo.InvariantCulture, "Settings={0} | ", Settings); 
    } 
}
#endregion
}
