/*
 * Holds the body of the reply saying whether the service is running, as one boolean.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
	public class TDM_DiagnosticsGetTdmDatabaseServiceRunningResponseBody
	{
		/// <summary>
		/// If it is absent from parsed JSON, it stays false.
		/// </summary>
		[JsonProperty("isRunning")] public bool IsRunning { get; set; }
	}
}
