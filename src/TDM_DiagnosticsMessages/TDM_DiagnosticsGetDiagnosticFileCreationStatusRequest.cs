/*
 * Defines the request asking for the status of diagnostic file creation; its body carries only a
 * CustomHeader. Its property proxies a body object that is decoded from BodyString on first use
 * and re-encoded as UTF-8 JSON by GetMessageBodyAsBytes. The static ToLv and FromLv rewrite raw
 * body bytes between the default-converter and LabVIEW JSON forms.
 */
using System.Globalization;
using System.Text;
using System.ComponentModel.Composition;

using Newtonsoft.Json;

using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
    /// <summary>
    /// A property added here goes onto the wire JSON and through the ToLv and FromLv round trip,
    /// but not into GetBodyLogString, which lists fields by hand.
    /// </summary>
    public class TDM_DiagnosticsGetDiagnosticFileCreationStatusRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
	}

    [Message(Name = TDM_DiagnosticsGetDiagnosticFileCreationStatusRequest.Name)]
    public class TDM_DiagnosticsGetDiagnosticFileCreationStatusRequest : RequestMessage
    {
        public const string Name = "TDM_DiagnosticsGetDiagnosticFileCreationStatusRequest";
        /// <summary>
        /// Same routing value as the create and file-part requests.
        /// </summary>
        const string RoutingParam = "TDM_Diagnostics";

        static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_DiagnosticsGetDiagnosticFileCreationStatusRequestBody _body;
        
        public TDM_DiagnosticsGetDiagnosticFileCreationStatusRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_DiagnosticsGetDiagnosticFileCreationStatusRequest(CustomHeader customHeader)
         : base(Name,
             JsonContentType,
             RoutingParam)
        {
            CustomHeader = customHeader;
		}

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        private TDM_DiagnosticsGetDiagnosticFileCreationStatusRequestBody MessageBody
        {
            get
            {
                // An empty or null BodyString yields a fresh body with a null CustomHeader instead
                // of a deserialization call.
                if (_body == null)
                {
                    var serialized = BodyString;
                    _body = string.IsNullOrEmpty(serialized)
                                    ? new TDM_DiagnosticsGetDiagnosticFileCreationStatusRequestBody()
                                    : JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFileCreationStatusRequestBody>(serialized, _converters);
                }
                return _body;
            }
        }

		protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Input is parsed with the default converters and output written with the LabVIEW
            // converter; FromLv does the opposite.
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFileCreationStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetDiagnosticFileCreationStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, _converters));
        }

        public string GetBodyLogString()
        {
            string bodylog = "";
            
            // With CustomHeader null this returns "CustomHeader= | ".
            bodylog += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            
            return bodylog;
        }
	}
}
