/*
 * Holds the subscription status request's body: its component under key "component".
 */
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
	public class TDM_NotificationSubscriptionStatusRequestBody
	{
		[JsonProperty("component")]
		public Component Component { get; set; }
	}
}
