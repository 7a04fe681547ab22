/*
 * Holds the subscribed broadcast's body: one component under key "component".
 */
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
	public class TDM_NotificationSubscribedBroadcastBody
	{
		[JsonProperty("component")]
		public Component Component { get; set; }
	}
}
