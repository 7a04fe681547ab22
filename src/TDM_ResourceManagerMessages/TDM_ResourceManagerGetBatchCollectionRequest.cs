/*
 * Wraps the request for the collection of active batch references as a bus message whose JSON body
 * holds only a CustomHeader. The typed property reads and writes a body object that the private
 * MessageBody getter creates once, either empty or parsed from BodyString. GetMessageBodyAsBytes
 * serializes that same object back to UTF-8 JSON. The static ToLv and FromLv rewrite a
 * GenericMessage's bytes between the default JSON converters and LabviewJsonConverter without
 * building an instance.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
	/// <summary>
	/// 
	///  Gets collection of active batch references from TDM_ResourceManager
	/// 
	///  Parameters:
	///  - CustomHeader
	/// 
	///  Returns:
	///  - TDM_ResourceManagerGetBatchCollectionResponse - with the collection in a struct
	/// 
	///  Error:
	///  - HTTP 503 Service unavailable if the service provider is not shared variable engine
	///  
	/// </summary>
	[Message(Name = Name)]
	public class TDM_ResourceManagerGetBatchCollectionRequest : RequestMessage
	{
		public TDM_ResourceManagerGetBatchCollectionRequest(GenericMessage message) : base(message)
		{
		}
		
		/// <summary>
		/// The message is addressed to the fixed RoutingParam destination. Assigning CustomHeader
		/// here is the first MessageBody access, so it is what creates the cached body.
		/// </summary>
		public TDM_ResourceManagerGetBatchCollectionRequest(
			CustomHeader customHeader) 
			: base(
			Name,
			"application/json",
			RoutingParam
			)
		{
			CustomHeader = customHeader;
		}
		
		/// <summary>
		/// 
		///  CustomHeader parameter
		///  
		/// </summary>
		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}
		

		
		/// <summary>
		/// The Message attribute and the base constructor both use this constant, so they always
		/// carry the same string.
		/// </summary>
		public const string Name = "TDM_ResourceManagerGetBatchCollectionRequest";
		private const string RoutingParam = "TDM_ResourceManager";
		
		
		[JsonIgnore]
		private TDM_ResourceManagerGetBatchCollectionRequestBody MessageBody
		{
			get
			{
				// Only the first access parses the body. From then on the cached object is
				// returned, so a later change to BodyString is not seen here.
				if (_body == null)
				{
					string bodyString = BodyString;
					_body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetBatchCollectionRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchCollectionRequestBody>(bodyString, _converters);
				}
				return _body;
			}
		}

		private TDM_ResourceManagerGetBatchCollectionRequestBody _body;

		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Replaces generic.BodyBytes in place. UTF-8 JSON written with the default converters is
		/// parsed into the body type and written out again with LabviewJsonConverter; FromLv does
		/// the reverse.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}

		public string GetBodyLogString()
		{
			var s = string.Empty;
			// String.Format renders a null CustomHeader as an empty value, giving "CustomHeader= |
			// ".
			s += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			return s;
		}
	}
}
