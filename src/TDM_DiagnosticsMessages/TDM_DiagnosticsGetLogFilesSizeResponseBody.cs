/*
 * Plain body type for the log-files-size response, pairing the custom header with a byte count as
 * get/set properties.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
	using Newtonsoft.Json;
	using NationalInstruments.Skyline.MessageBus;
	using NationalInstruments.Skyline.MessageBus.Interfaces;
	using NationalInstruments.TDM.Processing.MessageLibrary;
	using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

	///<summary>
	/// Body of the TDM_DiagnosticsGetLogFilesSize response.
	///</summary>
	public class TDM_DiagnosticsGetLogFilesSizeResponseBody
	{
		public CustomHeader CustomHeader { get; set; }

		/// <summary>
		/// A long rather than an int, so totals above about 2 GB still fit; 0 until set.
		/// </summary>
		public long SizeInBytes { get; set; }
	}
}
