/*
 * Defines a response that carries a custom header and a response string. Both building
 * constructors take an IRoutingSource, use its ReplyTo as the routing target and copy its
 * CorrelationId, so the reply is tied to the request it answers. One constructor fills the body;
 * the other sets only Error and leaves the body to be created lazily. As in the other messages,
 * the properties forward to a cached body parsed from BodyString. GetMessageBodyAsBytes serializes
 * that body with the default converters, and ToLv and FromLv rewrite raw body bytes in place.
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
    // Message:           TDM_ConfigurationASInternalResponse
    // Description:       Example for AS Internal Response
#region RequestBody
	public class TDM_ConfigurationASInternalResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Serialized under the lowercase key "responseStr".
        /// </summary>
        [JsonPropertyAttribute("responseStr")]
        public string ResponseStr { get; set; }

    }
#endregion
#region Message
[Message(Name = TDM_ConfigurationASInternalResponse.Name)]
public class TDM_ConfigurationASInternalResponse : ResponseMessage
{
    public const string Name = "TDM_ConfigurationASInternalResponse"; 
    private TDM_ConfigurationASInternalResponseBody _body = null; 
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters; 

    public TDM_ConfigurationASInternalResponse(GenericMessage message) : base(message) 
    {
    }

    /// <summary>
    /// routingSource is dereferenced in the base call, so it must not be null. The header and
    /// string are then stored in a body that the first setter creates.
    /// </summary>
    public TDM_ConfigurationASInternalResponse(IRoutingSource routingSource, CustomHeader customHeader, string responseStr) : base(Name, "application/json", routingSource.ReplyTo) 
    { 
        CorrelationId = routingSource.CorrelationId; 
        CustomHeader = customHeader; 
        ResponseStr = responseStr; 
    } 

    /// <summary>
    /// Error is a base member. No body property is set here, so the body is created only when
    /// something reads or serializes it.
    /// </summary>
    public TDM_ConfigurationASInternalResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo) 
    {
        CorrelationId = routingSource.CorrelationId;
        Error = error;
    } 

    [JsonIgnoreAttribute]
    public CustomHeader CustomHeader
    {
        get
        {
            return MessageBody.CustomHeader;
        }
        set
        {
            MessageBody.CustomHeader = value;
        }
    }
    [JsonIgnoreAttribute]
    public string ResponseStr
    {
        get
        {
            return MessageBody.ResponseStr;
        }
        set
        {
            MessageBody.ResponseStr = value;
        }
    }

    

    [JsonIgnoreAttribute]
    private TDM_ConfigurationASInternalResponseBody MessageBody
    {
        get
        {
            // A null or empty BodyString yields a new body, so the getters return its unset values
            // instead of failing.
            if (_body == null)
            {
                var bodyText = BodyString;
                _body = string.IsNullOrEmpty(bodyText) ? new TDM_ConfigurationASInternalResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationASInternalResponseBody>(bodyText, _converters); 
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
        // Converts the default-form body bytes to LabVIEW form in place on the passed message.
        TDM_ConfigurationASInternalResponseBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationASInternalResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
        var convertedBody = JsonConvert.SerializeObject(tempBody, LabviewJsonConverter.Instance);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public static void FromLv(GenericMessage generic)
    {
        TDM_ConfigurationASInternalResponseBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationASInternalResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
        var convertedBody = JsonConvert.SerializeObject(tempBody, _converters);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public string GetBodyLogString()
    { 
        // Logs only the body fields; Error does not appear in this string.
        return string.Empty + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)+string.Format(CultureInfo.InvariantCulture, "ResponseStr={0} | ", ResponseStr); 
    } 
}
#endregion
}
