/*
 * Holds the web socket communicator message body; the JSON payload travels as one string.
 */
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
	public class TDM_NotificationWebSocketCommunicatorRoutedMessageBody
	{
		[JsonProperty("json")]
		public string Json { get; set; }
	}
}
