/*
 * Holds the body behind the publish-notification routed message, whose properties read and write
 * these fields; it is serialized under the lower-case keys below.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
	public class TDM_NotificationPublishNotificationRoutedMessageBody
	{
		[JsonProperty("components")]
		public System.Collections.Generic.List<Component> Components { get; set; }

		[JsonProperty("type")]
		public NotificationType Type { get; set; }

		[JsonProperty("environmentid")]
		public string Environmentid { get; set; }

		[JsonProperty("properties")]
		public System.Collections.Generic.Dictionary<string, string> Properties { get; set; }

		/// <summary>
		/// Since this is a bool, a body without this key deserializes as false.
		/// </summary>
		[JsonProperty("save")]
		public bool Save { get; set; }
	}
}
