#pragma warning disable 1591 // disable XML documentation warnings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;

// ************************************************
// This auto-generated file contains convenience classes:
// 1. to work towards a type safe API
// 2. to ease the programmers task to fill in the required data fields.
// Always use these classes when sending your messages.
// ************************************************

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
	/// <summary>
	/// Creates an Information Audit message. The body of the message contains all information entries that are requested by the Data Finder Service.
	/// </summary>
	[Skyline.MessageBus.Message(Name = Name)]
	public partial class TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage : Skyline.MessageBus.RoutedMessage
	{
		/// <summary>
        /// ApplicationMessage name
        /// </summary>
		public const string Name = "TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage";

        /// <summary>
        /// routing param the message sends to
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

		/// <summary>
		/// Constructor. Used when receiving a previously sent message.
		/// </summary>
		public TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage(Skyline.MessageBus.GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// Constructor. Used when creating new messages.
		/// </summary>
		public TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage(CustomHeader customHeader, IAMessage message)
			: base(Name, "application/json", RoutingParam)
		{
			// These setters go through MessageBody, which creates the cached body on first use.
			// The values are stored in that body object rather than in fields of this class.
			CustomHeader = customHeader;
			Message = message;
		}

		/// <summary>
		/// 
		/// Properties
		/// The properties can return null when no application message body is found or when the application message body is not deserializable.
		/// 
		/// </summary>
		#region Properties

		[JsonIgnore]
        public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader;  }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
        public IAMessage Message
		{
			get { return MessageBody.Message;  }
			set { MessageBody.Message = value; }
		}

		#endregion


		/// <summary>
		/// 
		/// RoutedMessage Body Helper Methods
		/// 
		/// </summary>
		#region Body Helper Methods

		[JsonIgnore]
		private TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessageBody MessageBody => _body ?? (_body = string.IsNullOrEmpty(BodyString) ? new TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessageBody>(BodyString, _converters));

		#endregion

		/// <summary>
		/// Message Body Helper Methods
		/// </summary>
        #region Body Helper Methods overriden

	    protected override byte[] GetMessageBodyAsBytes()
	    {
            // This serializes the cached body, not BodyString, so values assigned through the
            // properties reach the wire. If no property was ever read or set, this call still goes
            // through MessageBody and triggers the lazy load.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        /// <summary>
        /// Convert to LabVIEW format
        /// </summary>
		public static void ToLv(GenericMessage generic)
        {
            // This reads BodyBytes as UTF-8 JSON in the bus format, using the default converters,
            // then rewrites it in the LabVIEW format below. The change is made in place on the
            // GenericMessage and does not touch the cached _body of any typed message instance.
            TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessageBody bodyobj = JsonConvert.DeserializeObject<TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Only the LabVIEW converter is passed here, so the default converters do not apply to
            // this output. FromLv is the reverse step; both must use matching converter sets, or a
            // round trip will not give back the same JSON.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert from LabVIEW format
        /// </summary>
		public static void FromLv(GenericMessage generic)
        {
            // This is the reverse of ToLv. The body is parsed with the LabVIEW converter and
            // written back with the default converters, replacing BodyBytes in place.
            TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessageBody bodyobj = JsonConvert.DeserializeObject<TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, _converters));
        }

        /// <summary>
        /// This builds one "Name=value | " segment per body field. Each value uses its ToString
        /// output, and a null value leaves the part after "=" empty.
        /// </summary>
        public string GetBodyLogString()
        {
            string logString = string.Empty;

		    // FormattableString.Invariant formats values with the invariant culture, so numbers
		    // and booleans look the same in logs on any machine.
		    logString += FormattableString.Invariant($"{nameof(CustomHeader)}={CustomHeader} | ");
		    logString += FormattableString.Invariant($"{nameof(Message)}={Message} | ");

                        return logString;
        }

        #region Private Fields

        /// <summary>
        /// The body is deserialized from BodyString once, on first property access, and cached
        /// here. Every later get or set works on this one object, so edits made after receiving are
        /// what GetMessageBodyAsBytes sends. If BodyString is null or empty, a fresh body is
        /// created with all fields at their defaults.
        /// </summary>
        private TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessageBody _body;

        /// <summary>
        /// This field points to the shared MessageBase.DefaultConverters. Every message class in
        /// this file uses it, so the bus-side JSON format is the same across all of them.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	/// <summary>
	/// Body object for TDM_DFAdminServiceGetFavoritesRequest
	/// </summary>
	public partial class TDM_DFAdminServiceGetFavoritesRequestBody 
	{
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The JSON name stays "EnvironmentID" even though the C# property is named EnvironmentId.
        /// Renaming the property is safe, but removing this attribute changes the wire name that
        /// peers read and write.
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        public DFInstanceInfo InstanceInfo { get; set; }

        /// <summary>
        /// Only the entry count of this map is logged, not its keys or values.
        /// </summary>
        public Dictionary<string, string> FavoritesMap { get; set; }

    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	/// <summary>
	/// Creates a request for getting DF favorites by selected environment. Reply: TDM_DFAdminServiceGetFavoritesResponse.
	/// </summary>
	[Skyline.MessageBus.Message(Name = Name)]
	public partial class TDM_DFAdminServiceGetFavoritesRequest : Skyline.MessageBus.RequestMessage
	{
		/// <summary>
        /// ApplicationMessage name
        /// </summary>
		public const string Name = "TDM_DFAdminServiceGetFavoritesRequest";

        /// <summary>
        /// routing param the message sends to
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";

		/// <summary>
		/// Constructor. Used when receiving a previously sent message.
		/// </summary>
		public TDM_DFAdminServiceGetFavoritesRequest(Skyline.MessageBus.GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// Constructor. Used when creating new messages.
		/// </summary>
		public TDM_DFAdminServiceGetFavoritesRequest(CustomHeader customHeader, GuidString environmentId, DFInstanceInfo instanceInfo, Dictionary<string, string> favoritesMap)
			: base(Name, "application/json", RoutingParam)
		{
			CustomHeader = customHeader;
			EnvironmentId = environmentId;
			InstanceInfo = instanceInfo;
			FavoritesMap = favoritesMap;
		}

		/// <summary>
		/// 
		/// Properties
		/// The properties can return null when no application message body is found or when the application message body is not deserializable.
		/// 
		/// </summary>
		#region Properties

		[JsonIgnore]
        public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader;  }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
        public GuidString EnvironmentId
		{
			get { return MessageBody.EnvironmentId;  }
			set { MessageBody.EnvironmentId = value; }
		}

		[JsonIgnore]
        public DFInstanceInfo InstanceInfo
		{
			get { return MessageBody.InstanceInfo;  }
			set { MessageBody.InstanceInfo = value; }
		}

		[JsonIgnore]
        public Dictionary<string, string> FavoritesMap
		{
			get { return MessageBody.FavoritesMap;  }
			set { MessageBody.FavoritesMap = value; }
		}

		#endregion


		/// <summary>
		/// 
		/// RoutedMessage Body Helper Methods
		/// 
		/// </summary>
		#region Body Helper Methods

		[JsonIgnore]
		private TDM_DFAdminServiceGetFavoritesRequestBody MessageBody => _body ?? (_body = string.IsNullOrEmpty(BodyString) ? new TDM_DFAdminServiceGetFavoritesRequestBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetFavoritesRequestBody>(BodyString, _converters));

		#endregion

		/// <summary>
		/// Message Body Helper Methods
		/// </summary>
        #region Body Helper Methods overriden

	    protected override byte[] GetMessageBodyAsBytes()
	    {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        /// <summary>
        /// Convert to LabVIEW format
        /// </summary>
		public static void ToLv(GenericMessage generic)
        {
            // This is the same in-place conversion to the LabVIEW format as in the other message
            // classes, applied to the favorites request body.
            TDM_DFAdminServiceGetFavoritesRequestBody bodyobj = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetFavoritesRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert from LabVIEW format
        /// </summary>
		public static void FromLv(GenericMessage generic)
        {
            // This is the reverse conversion. BodyBytes must hold the LabVIEW-format JSON when
            // this runs, or the parse will not match.
            TDM_DFAdminServiceGetFavoritesRequestBody bodyobj = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetFavoritesRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;

		    logString += FormattableString.Invariant($"{nameof(CustomHeader)}={CustomHeader} | ");
		    logString += FormattableString.Invariant($"{nameof(EnvironmentId)}={EnvironmentId} | ");
		    logString += FormattableString.Invariant($"{nameof(InstanceInfo)}={InstanceInfo} | ");
            // The null-conditional operator keeps a null FavoritesMap from throwing. In that case
            // the log shows "FavoritesMap.Count= | " with an empty count.
            logString += FormattableString.Invariant($"{nameof(FavoritesMap)}.Count={FavoritesMap?.Count} | ");

                        return logString;
        }

        #region Private Fields

        private TDM_DFAdminServiceGetFavoritesRequestBody _body;

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	/// <summary>
	/// Body object for TDM_DFAdminServiceGetFavoritesResponse
	/// </summary>
	public partial class TDM_DFAdminServiceGetFavoritesResponseBody 
	{
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The favorites arrive as one pre-serialized string, and this layer does not parse it. Its
        /// format is set by whoever builds the response.
        /// </summary>
        public string FavoritesSerialized { get; set; }

    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	/// <summary>
	/// Creates a response to a request for getting DF favorites by selected environment.
	/// </summary>
	[Skyline.MessageBus.Message(Name = Name)]
	public partial class TDM_DFAdminServiceGetFavoritesResponse : Skyline.MessageBus.ResponseMessage
	{
		/// <summary>
        /// ApplicationMessage name
        /// </summary>
		public const string Name = "TDM_DFAdminServiceGetFavoritesResponse";

		/// <summary>
		/// Constructor. Used when receiving a previously sent message.
		/// </summary>
		public TDM_DFAdminServiceGetFavoritesResponse(Skyline.MessageBus.GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// Constructor. Used as a reply to a received message, when the processing of the request is successful.
		/// </summary>
		/// <param name="routingSource">The receieved routing source this message is intended to be a response to</param>
		public TDM_DFAdminServiceGetFavoritesResponse(IRoutingSource routingSource, CustomHeader customHeader, string favoritesSerialized)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
			// The CorrelationId is copied from the request so the requester can match this reply
			// to what it sent. The base call above already reads routingSource.ReplyTo, so
			// routingSource must not be null.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			FavoritesSerialized = favoritesSerialized;
		}

		/// <summary>
		/// Constructor. Used as a reply to a received message, when the processing of the request fails.
		/// </summary>
		/// <param name="routingSource">The receieved routing source this message is intended to be a response to</param>
		/// <param name="error">error</param>
		public TDM_DFAdminServiceGetFavoritesResponse(IRoutingSource routingSource, Error error)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
			// On the error path, only the correlation and the error are set. CustomHeader and
			// FavoritesSerialized stay unset, so the body keeps its defaults.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		/// <summary>
		/// 
		/// Properties
		/// The properties can return null when no application message body is found or when the application message body is not deserializable.
		/// 
		/// </summary>
		#region Properties

		[JsonIgnore]
        public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader;  }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
        public string FavoritesSerialized
		{
			get { return MessageBody.FavoritesSerialized;  }
			set { MessageBody.FavoritesSerialized = value; }
		}

		#endregion


		/// <summary>
		/// 
		/// ResponseMessage Helper Methods
		/// 
		/// </summary>
		#region Body Helper Methods

		[JsonIgnore]
		private TDM_DFAdminServiceGetFavoritesResponseBody MessageBody => _body ?? (_body = string.IsNullOrEmpty(BodyString) ? new TDM_DFAdminServiceGetFavoritesResponseBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetFavoritesResponseBody>(BodyString, _converters));

		#endregion


		/// <summary>
		/// Message Body Helper Methods
		/// </summary>
        #region Body Helper Methods overriden

		protected override byte[] GetMessageBodyAsBytes()
		{
            // Responses have no routing parameter of their own. They go to the ReplyTo address
            // taken from the request, and the body is serialized from the cached object in the
            // same way as for requests.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        /// <summary>
        /// Convert to LabVIEW format
        /// </summary>
		public static void ToLv(GenericMessage generic)
        {
            TDM_DFAdminServiceGetFavoritesResponseBody bodyobj = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetFavoritesResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert from LabVIEW format
        /// </summary>
		public static void FromLv(GenericMessage generic)
        {
            TDM_DFAdminServiceGetFavoritesResponseBody bodyobj = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetFavoritesResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;

		    logString += FormattableString.Invariant($"{nameof(CustomHeader)}={CustomHeader} | ");
		    // The whole FavoritesSerialized string is written to the log, so a large value makes
		    // the log line long. The request side, by contrast, logs only a count.
		    logString += FormattableString.Invariant($"{nameof(FavoritesSerialized)}={FavoritesSerialized} | ");

                        return logString;
        }

        #region Private Fields

        private TDM_DFAdminServiceGetFavoritesResponseBody _body;

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	/// <summary>
	/// Body object for TDM_DFAdminServiceGetElementsOfFolderRequest
	/// </summary>
	public partial class TDM_DFAdminServiceGetElementsOfFolderRequestBody 
	{
        public CustomHeader CustomHeader { get; set; }

        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        public DFInstanceInfo InstanceInfo { get; set; }

        /// <summary>
        /// This is a 64-bit ID with the wire name "FolderID". If the field is missing from the
        /// JSON, it deserializes as 0.
        /// </summary>
        [JsonProperty("FolderID")]
        public long FolderId { get; set; }

        /// <summary>
        /// If the field is missing from the JSON, it deserializes as false.
        /// </summary>
        public bool IncludeDataPlugins { get; set; }

    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	/// <summary>
	/// Creates a request for getting DF Elements by folder ID. Reply: TDM_DFAdminServiceGetElementsOfFolderResponse.
	/// </summary>
	[Skyline.MessageBus.Message(Name = Name)]
	public partial class TDM_DFAdminServiceGetElementsOfFolderRequest : Skyline.MessageBus.RequestMessage
	{
		/// <summary>
        /// ApplicationMessage name
        /// </summary>
		public const string Name = "TDM_DFAdminServiceGetElementsOfFolderRequest";

        /// <summary>
        /// routing param the message sends to
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";

		/// <summary>
		/// Constructor. Used when receiving a previously sent message.
		/// </summary>
		public TDM_DFAdminServiceGetElementsOfFolderRequest(Skyline.MessageBus.GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// Constructor. Used when creating new messages.
		/// </summary>
		public TDM_DFAdminServiceGetElementsOfFolderRequest(CustomHeader customHeader, GuidString environmentId, DFInstanceInfo instanceInfo, long folderId, bool includeDataPlugins)
			: base(Name, "application/json", RoutingParam)
		{
			// The fields are assigned in the same order as the constructor parameters, and each
			// assignment writes into the lazily created body.
			CustomHeader = customHeader;
			EnvironmentId = environmentId;
			InstanceInfo = instanceInfo;
			FolderId = folderId;
			IncludeDataPlugins = includeDataPlugins;
		}

		/// <summary>
		/// 
		/// Properties
		/// The properties can return null when no application message body is found or when the application message body is not deserializable.
		/// 
		/// </summary>
		#region Properties

		[JsonIgnore]
        public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader;  }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
        public GuidString EnvironmentId
		{
			get { return MessageBody.EnvironmentId;  }
			set { MessageBody.EnvironmentId = value; }
		}

		[JsonIgnore]
        public DFInstanceInfo InstanceInfo
		{
			get { return MessageBody.InstanceInfo;  }
			set { MessageBody.InstanceInfo = value; }
		}

		[JsonIgnore]
        public long FolderId
		{
			get { return MessageBody.FolderId;  }
			set { MessageBody.FolderId = value; }
		}

		[JsonIgnore]
        public bool IncludeDataPlugins
		{
			get { return MessageBody.IncludeDataPlugins;  }
			set { MessageBody.IncludeDataPlugins = value; }
		}

		#endregion


		/// <summary>
		/// 
		/// RoutedMessage Body Helper Methods
		/// 
		/// </summary>
		#region Body Helper Methods

		[JsonIgnore]
		private TDM_DFAdminServiceGetElementsOfFolderRequestBody MessageBody => _body ?? (_body = string.IsNullOrEmpty(BodyString) ? new TDM_DFAdminServiceGetElementsOfFolderRequestBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetElementsOfFolderRequestBody>(BodyString, _converters));

		#endregion

		/// <summary>
		/// Message Body Helper Methods
		/// </summary>
        #region Body Helper Methods overriden

	    protected override byte[] GetMessageBodyAsBytes()
	    {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        /// <summary>
        /// Convert to LabVIEW format
        /// </summary>
		public static void ToLv(GenericMessage generic)
        {
            // This converts the folder request body to the LabVIEW format in place, using the same
            // pattern as the other messages.
            TDM_DFAdminServiceGetElementsOfFolderRequestBody bodyobj = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetElementsOfFolderRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert from LabVIEW format
        /// </summary>
		public static void FromLv(GenericMessage generic)
        {
            // This restores the bus format from LabVIEW JSON in place.
            TDM_DFAdminServiceGetElementsOfFolderRequestBody bodyobj = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetElementsOfFolderRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;

		    logString += FormattableString.Invariant($"{nameof(CustomHeader)}={CustomHeader} | ");
		    logString += FormattableString.Invariant($"{nameof(EnvironmentId)}={EnvironmentId} | ");
		    logString += FormattableString.Invariant($"{nameof(InstanceInfo)}={InstanceInfo} | ");
		    // FolderId is formatted with the invariant culture, so a value such as 1234567 is
		    // logged as "FolderId=1234567 | " without group separators.
		    logString += FormattableString.Invariant($"{nameof(FolderId)}={FolderId} | ");
		    logString += FormattableString.Invariant($"{nameof(IncludeDataPlugins)}={IncludeDataPlugins} | ");

                        return logString;
        }

        #region Private Fields

        private TDM_DFAdminServiceGetElementsOfFolderRequestBody _body;

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	/// <summary>
	/// Body object for TDM_DFAdminServiceGetElementsOfFolderResponse
	/// </summary>
	public partial class TDM_DFAdminServiceGetElementsOfFolderResponseBody 
	{
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The elements arrive as one pre-serialized string, and this layer does not parse it.
        /// </summary>
        public string ElementsSerialized { get; set; }

    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	/// <summary>
	/// Creates a response to a request for getting DF Elements by folder ID.
	/// </summary>
	[Skyline.MessageBus.Message(Name = Name)]
	public partial class TDM_DFAdminServiceGetElementsOfFolderResponse : Skyline.MessageBus.ResponseMessage
	{
		/// <summary>
        /// ApplicationMessage name
        /// </summary>
		public const string Name = "TDM_DFAdminServiceGetElementsOfFolderResponse";

		/// <summary>
		/// Constructor. Used when receiving a previously sent message.
		/// </summary>
		public TDM_DFAdminServiceGetElementsOfFolderResponse(Skyline.MessageBus.GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// Constructor. Used as a reply to a received message, when the processing of the request is successful.
		/// </summary>
		/// <param name="routingSource">The receieved routing source this message is intended to be a response to</param>
		public TDM_DFAdminServiceGetElementsOfFolderResponse(IRoutingSource routingSource, CustomHeader customHeader, string elementsSerialized)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
			// The reply is tied to its request through the copied CorrelationId and sent to
			// routingSource.ReplyTo.
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			ElementsSerialized = elementsSerialized;
		}

		/// <summary>
		/// Constructor. Used as a reply to a received message, when the processing of the request fails.
		/// </summary>
		/// <param name="routingSource">The receieved routing source this message is intended to be a response to</param>
		/// <param name="error">error</param>
		public TDM_DFAdminServiceGetElementsOfFolderResponse(IRoutingSource routingSource, Error error)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
			// On the error path, ElementsSerialized and CustomHeader are left unset.
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		/// <summary>
		/// 
		/// Properties
		/// The properties can return null when no application message body is found or when the application message body is not deserializable.
		/// 
		/// </summary>
		#region Properties

		[JsonIgnore]
        public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader;  }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
        public string ElementsSerialized
		{
			get { return MessageBody.ElementsSerialized;  }
			set { MessageBody.ElementsSerialized = value; }
		}

		#endregion


		/// <summary>
		/// 
		/// ResponseMessage Helper Methods
		/// 
		/// </summary>
		#region Body Helper Methods

		[JsonIgnore]
		private TDM_DFAdminServiceGetElementsOfFolderResponseBody MessageBody => _body ?? (_body = string.IsNullOrEmpty(BodyString) ? new TDM_DFAdminServiceGetElementsOfFolderResponseBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetElementsOfFolderResponseBody>(BodyString, _converters));

		#endregion


		/// <summary>
		/// Message Body Helper Methods
		/// </summary>
        #region Body Helper Methods overriden

		protected override byte[] GetMessageBodyAsBytes()
		{
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        /// <summary>
        /// Convert to LabVIEW format
        /// </summary>
		public static void ToLv(GenericMessage generic)
        {
            TDM_DFAdminServiceGetElementsOfFolderResponseBody bodyobj = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetElementsOfFolderResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert from LabVIEW format
        /// </summary>
		public static void FromLv(GenericMessage generic)
        {
            TDM_DFAdminServiceGetElementsOfFolderResponseBody bodyobj = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetElementsOfFolderResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyobj, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;

		    logString += FormattableString.Invariant($"{nameof(CustomHeader)}={CustomHeader} | ");
		    // The whole serialized element list goes into the log line.
		    logString += FormattableString.Invariant($"{nameof(ElementsSerialized)}={ElementsSerialized} | ");

                        return logString;
        }

        #region Private Fields

        private TDM_DFAdminServiceGetElementsOfFolderResponseBody _body;

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

		#endregion
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	/// <summary>
	/// Body object for TDM_DFAdminServiceQueryFilesRequest
	/// </summary>
	public partial class TDM_DFAdminServiceQueryFilesRequestBody 
	{
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The JSON name "EnvironmentID" must match what peers use, as in the other request bodies.
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        public DFInstanceInfo InstanceInfo { get; set; }

        /// <summary>
        /// An empty list and a null list are both possible values after deserialization. How the
        /// IdType below applies to these IDs is decided by the receiver.
        /// </summary>
        public List<string> Ids { get; set; }

        public IdType IdType { get; set; }

        /// <summary>
        /// If the field is missing from the JSON, it deserializes as false.
        /// </summary>
        public bool IncludeDataPlugins { get; set; }

    }
}
