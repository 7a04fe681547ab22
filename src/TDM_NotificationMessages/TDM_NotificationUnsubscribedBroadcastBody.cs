/*
 * Holds the unsubscribed broadcast's body: its component under key "component".
 */
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
	public class TDM_NotificationUnsubscribedBroadcastBody
	{
		[JsonProperty("component")]
		public Component Component { get; set; }
	}
}
