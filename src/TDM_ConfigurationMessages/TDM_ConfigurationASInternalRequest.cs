/*
 * Defines a request message whose body holds a custom header, a request type and a request string,
 * and that is addressed with the routing parameter "TDM_Configuration". Its public properties
 * forward to a private body that is parsed from BodyString on first access and then cached, so
 * getters and setters share one object. GetMessageBodyAsBytes writes that body as UTF-8 JSON with
 * the default converters. The static ToLv and FromLv convert a GenericMessage's body bytes in
 * place, to and from LabviewJsonConverter's JSON form.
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
    // Message:           TDM_ConfigurationASInternalRequest
    // Description:       Example for AS Internal Request
#region RequestBody
	public class TDM_ConfigurationASInternalRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public ASInternalRequestType RequestType { get; set; }
        /// <summary>
        /// The string travels under the lowercase key "requestStr", while the other two properties
        /// keep their C# names as keys.
        /// </summary>
        [JsonPropertyAttribute("requestStr")]
        public string RequestStr { get; set; }

    }
#endregion
#region Message
[Message(Name = TDM_ConfigurationASInternalRequest.Name)]
public class TDM_ConfigurationASInternalRequest : RequestMessage
{
    public const string Name = "TDM_ConfigurationASInternalRequest"; 
    /// <summary>
    /// Only the building constructor passes this to the base; the GenericMessage constructor does
    /// not use it.
    /// </summary>
    private const string RoutingParam = "TDM_Configuration"; 

    private TDM_ConfigurationASInternalRequestBody _body = null; 
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters; 

    public TDM_ConfigurationASInternalRequest(GenericMessage message) : base(message) 
    {
    }

    /// <summary>
    /// Builds an outgoing request. The first setter creates the body, and all three values are
    /// stored in it before any serialization.
    /// </summary>
    public TDM_ConfigurationASInternalRequest(CustomHeader customHeader, ASInternalRequestType requestType, string requestStr) : base(Name, "application/json", RoutingParam) 
    { 
        CustomHeader = customHeader; 
        RequestType = requestType; 
        RequestStr = requestStr; 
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
    public ASInternalRequestType RequestType
    {
        get
        {
            return MessageBody.RequestType;
        }
        set
        {
            MessageBody.RequestType = value;
        }
    }
    [JsonIgnoreAttribute]
    public string RequestStr
    {
        get
        {
            return MessageBody.RequestStr;
        }
        set
        {
            MessageBody.RequestStr = value;
        }
    }

    [JsonIgnoreAttribute]
    private TDM_ConfigurationASInternalRequestBody MessageBody
    {
        get
        {
            // Parsing uses the same shared converters as GetMessageBodyAsBytes, so reading and
            // writing go through one converter set.
            if (_body == null)
            {
                var bodyText = BodyString;
                _body = string.IsNullOrEmpty(bodyText) ? new TDM_ConfigurationASInternalRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationASInternalRequestBody>(bodyText, _converters); 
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
        // Decodes the body bytes as UTF-8, parses them in the default form and re-serializes them
        // for LabVIEW, replacing BodyBytes on the passed message.
        TDM_ConfigurationASInternalRequestBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationASInternalRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
        var convertedBody = JsonConvert.SerializeObject(tempBody, LabviewJsonConverter.Instance);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public static void FromLv(GenericMessage generic)
    {
        TDM_ConfigurationASInternalRequestBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationASInternalRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
        var convertedBody = JsonConvert.SerializeObject(tempBody, _converters);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public string GetBodyLogString()
    { 
        // For example, a request string abc ends the log line with "RequestStr=abc | "; the raw
        // string is neither quoted nor escaped.
        return string.Empty + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)+string.Format(CultureInfo.InvariantCulture, "RequestType={0} | ", RequestType)+string.Format(CultureInfo.InvariantCulture, "RequestStr={0} | ", RequestStr); 
    } 
}
#endregion
}
