/*
 * Wraps a create-diagnostic-file request for the message bus. Its body holds only a CustomHeader,
 * which is decoded lazily from the message's BodyString on first access. GetMessageBodyAsBytes
 * re-encodes that body as UTF-8 JSON with the default converters. The static ToLv and FromLv
 * convert raw body bytes between that JSON form and the LabVIEW converter form without building a
 * message object.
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
    [Message(Name = TDM_DiagnosticsCreateDiagnosticFileRequest.Name)]
    public class TDM_DiagnosticsCreateDiagnosticFileRequest : RequestMessage
    {
        public const string Name = "TDM_DiagnosticsCreateDiagnosticFileRequest";
        /// <summary>
        /// Routing value handed to the base constructor; the other diagnostics requests pass the
        /// same string.
        /// </summary>
        const string RoutingParam = "TDM_Diagnostics";

        /// <summary>
        /// Read once when the type is initialised; every serialization in this class uses this one
        /// converter set, including ToLv's input and FromLv's output.
        /// </summary>
        static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_DiagnosticsCreateDiagnosticFileRequestBody _body;
        
        public TDM_DiagnosticsCreateDiagnosticFileRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_DiagnosticsCreateDiagnosticFileRequest(CustomHeader customHeader)
         : base(Name,
             JsonContentType,
             RoutingParam)
        {
            // The setter goes through MessageBody, so this first access is where the body object
            // is built or decoded for a new request.
            CustomHeader = customHeader;
		}

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        private TDM_DiagnosticsCreateDiagnosticFileRequestBody MessageBody
        {
            get
            {
                // The decode runs only while _body is null; after that, later BodyString contents
                // are not seen, and setters change only this cached object, which
                // GetMessageBodyAsBytes serializes.
                if (_body == null)
                {
                    var serialized = BodyString;
                    _body = string.IsNullOrEmpty(serialized)
                                    ? new TDM_DiagnosticsCreateDiagnosticFileRequestBody()
                                    : JsonConvert.DeserializeObject<TDM_DiagnosticsCreateDiagnosticFileRequestBody>(serialized, _converters);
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
            // Deserialize then reserialize: only members the body type declares survive, since
            // Newtonsoft skips unknown JSON members by default.
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsCreateDiagnosticFileRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var _body = JsonConvert.DeserializeObject<TDM_DiagnosticsCreateDiagnosticFileRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_body, _converters));
        }

        public string GetBodyLogString()
        {
            string bodylog = "";
            
            bodylog += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            
            return bodylog;
        }
	}
}
