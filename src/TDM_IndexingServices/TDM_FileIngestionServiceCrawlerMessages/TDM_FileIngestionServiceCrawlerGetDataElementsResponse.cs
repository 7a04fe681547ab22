/*
 * Defines the reply carrying a list of data elements, or an error, plus its JSON body class. The
 * constructors address the reply to the request's ReplyTo and copy its CorrelationId. Elements
 * lives in a body object that MessageBody parses from BodyString on first access and caches.
 * GetMessageBodyAsBytes serializes it with the default converters, and ToLv and FromLv convert a
 * generic message's body bytes between default and LabVIEW JSON.
 */
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	public class TDM_FileIngestionServiceCrawlerGetDataElementsResponseBody
	{
		public List<DataElement> Elements { get; set; }
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	[Message(Name = TDM_FileIngestionServiceCrawlerGetDataElementsResponse.Name)]
	public class TDM_FileIngestionServiceCrawlerGetDataElementsResponse : ResponseMessage
	{
		public const string Name = "TDM_FileIngestionServiceCrawlerGetDataElementsResponse";
		private TDM_FileIngestionServiceCrawlerGetDataElementsResponseBody _body;
		public TDM_FileIngestionServiceCrawlerGetDataElementsResponse(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// The given list is stored by reference in the cached body, so later changes to it before
		/// serialization are sent.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataElementsResponse(IRoutingSource routingSource, List<DataElement> elements): base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Elements = elements;
		}
		/// <summary>
		/// Error form: Elements is never assigned, so a receiver reading Elements gets whatever the
		/// body string holds, or null when that string is empty.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataElementsResponse(IRoutingSource routingSource, Error error): base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}
		[JsonIgnore]
		public List<DataElement> Elements
		{
			get { return MessageBody.Elements; }
			set { MessageBody.Elements = value; }
		}
		[JsonIgnore]
		private TDM_FileIngestionServiceCrawlerGetDataElementsResponseBody MessageBody
		{
			get
			{
				// After the first access, the cached body is authoritative; BodyString is not
				// consulted again.
				if (_body == null)
				{
					var data = BodyString;
					_body = string.IsNullOrEmpty(data) ? new TDM_FileIngestionServiceCrawlerGetDataElementsResponseBody() : JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementsResponseBody>(data, _converters);
				}
				return _body;
			}
		}
		protected override byte[] GetMessageBodyAsBytes()
		{
			return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}
		public static void ToLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementsResponseBody>(data, _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
		}
		/// <summary>
		/// Reverses ToLv: LabVIEW-format JSON in, default-converter JSON written back to BodyBytes.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementsResponseBody>(data, LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
		}
		/// <summary>
		/// A null Elements gives "Elements= | ". Otherwise the list's ToString fills the slot.
		/// </summary>
		public string GetBodyLogString()
		{
			return string.Empty
				+ string.Format(CultureInfo.InvariantCulture, "Elements={0} | ", Elements)
			;
		}
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}
}
