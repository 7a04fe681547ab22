/*
 * Defines a JSON message-bus request that carries a custom header, a batch correlation GUID, a
 * timestamp and a record count. The four values live in a body object that the wrapper properties
 * read and write. On first access that object is parsed from BodyString or created empty, and
 * GetMessageBodyAsBytes serializes it back with the default converters. ToLv and FromLv rewrite a
 * GenericMessage's bytes in place between that form and the LabviewJsonConverter form.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
	#region TDM_InformationAuditReadGetMessageCollectionForBatchRequestBody
	/// <summary>
	/// Plain data holder. When the body is created empty or the JSON leaves a field out, Timestamp
	/// is DateTime.MinValue and NumberOfRecords is 0, so a receiver cannot tell a missing value
	/// from a real zero.
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForBatchRequestBody
	{
        public CustomHeader CustomHeader { get; set; } 
		
		public GuidString BatchCorrelationGuid { get; set; } 
		
		public DateTime Timestamp { get; set; } 
		
		public Int32 NumberOfRecords { get; set; } 
	}
	#endregion

	[Message(Name = TDM_InformationAuditReadGetMessageCollectionForBatchRequest.Name)]
	public class TDM_InformationAuditReadGetMessageCollectionForBatchRequest : RequestMessage
	{
		public const string Name = "TDM_InformationAuditReadGetMessageCollectionForBatchRequest";
		private const string RoutingParam = "TDM_InformationAuditRead";
		private TDM_InformationAuditReadGetMessageCollectionForBatchRequestBody _body;
		private static readonly JsonConverter[] _converters = DefaultConverters;

        #region Constructors

        /// <summary>
        /// for use with inbound messages
        /// </summary>
        /// <param name="message"></param>
        public TDM_InformationAuditReadGetMessageCollectionForBatchRequest(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// for use with outbound messages
		/// </summary>
		/// <param name="customHeader">CustomHeader (required)</param>
		/// <param name="batchCorrelationGuid">BatchCorrelationGuid (required)</param>
		/// <param name="timestamp">Timestamp (required)</param>
		/// <param name="numberOfRecords">NumberOfRecords (required)</param>
		public TDM_InformationAuditReadGetMessageCollectionForBatchRequest(CustomHeader customHeader, GuidString batchCorrelationGuid, DateTime timestamp, Int32 numberOfRecords)
			: base(Name, "application/json", RoutingParam)
		{
			// No range checks are made: a zero or negative numberOfRecords and any DateTimeKind
			// are stored exactly as given.
			CustomHeader = customHeader;
			BatchCorrelationGuid = batchCorrelationGuid;
			Timestamp = timestamp;
			NumberOfRecords = numberOfRecords;
		}

		#endregion

        #region Properties

        /// <summary>
        /// Property CustomHeader (required)
        /// </summary>
        [JsonIgnore]
	    public CustomHeader CustomHeader
	    {
		    get { return MessageBody.CustomHeader; }
		    set { MessageBody.CustomHeader = value; }
	    }
        
        /// <summary>
        /// Property BatchCorrelationGuid (required)
        /// </summary>
        [JsonIgnore]
	    public GuidString BatchCorrelationGuid
	    {
		    get { return MessageBody.BatchCorrelationGuid; }
		    set { MessageBody.BatchCorrelationGuid = value; }
	    }
        
        /// <summary>
        /// Property Timestamp (required)
        /// </summary>
        [JsonIgnore]
	    public DateTime Timestamp
	    {
		    get { return MessageBody.Timestamp; }
		    set { MessageBody.Timestamp = value; }
	    }
        
        /// <summary>
        /// Property NumberOfRecords (required)
        /// </summary>
        [JsonIgnore]
	    public Int32 NumberOfRecords
	    {
		    get { return MessageBody.NumberOfRecords; }
		    set { MessageBody.NumberOfRecords = value; }
	    }               
        #endregion

        [JsonIgnore]
		private TDM_InformationAuditReadGetMessageCollectionForBatchRequestBody MessageBody
		{
			get
			{
				// The null check makes parsing happen once per instance; every property shares the
				// single cached object.
				if (_body == null)
				{
					var bodyString = BodyString;
					if (string.IsNullOrEmpty(bodyString))
					{
						_body = new TDM_InformationAuditReadGetMessageCollectionForBatchRequestBody();
					}
					else
					{
						_body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchRequestBody>(bodyString, _converters);
					}
				}
				return _body;
			}
		}
        #region Serialize/Deserialize

        protected override byte[] GetMessageBodyAsBytes()
		{
			// Serializes the cached body, parsing or creating it first if no property has been
			// used yet.
			return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Changes generic.BodyBytes in place and returns nothing; FromLv applies the same two
		/// steps with the converters swapped.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
		}

		public static void FromLv(GenericMessage generic)
		{
			var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetMessageCollectionForBatchRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
		}
        #endregion

        public string GetBodyLogString()
        {
            string message = string.Empty;
            message += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            message += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid);
            // The invariant culture gives the same text layout on every machine, whatever its
            // locale. DateTime then prints month before day, and NumberOfRecords prints with no
            // group separators.
            message += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
            message += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
            return message;
        }

	}

}
