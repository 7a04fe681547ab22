/*
 * Holds the status response body; a missing isSubscriptionActive key reads as false.
 */
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
	public class TDM_NotificationSubscriptionStatusResponseBody
	{
		[JsonProperty("isSubscriptionActive")]
		public bool IsSubscriptionActive { get; set; }
	}
}
