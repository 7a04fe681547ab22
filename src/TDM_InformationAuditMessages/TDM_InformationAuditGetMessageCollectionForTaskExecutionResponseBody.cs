using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
	/// <summary>
	/// Message body object for TDM_InformationAuditGetMessageCollectionForTaskExecutionResponse
	/// </summary>
	public class TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody
	{
		/// <summary>
		/// CustomHeader
		/// </summary>
		public CustomHeader CustomHeader { get; set; }
		/// <summary>
		/// Returns operational metadata of the audit item(s).
		/// </summary>
		public List<IAMessage> Collection { get; set; }
		/// <summary>
		/// Indicates whether there are more preceding records.
		/// </summary>
		public bool MoreRecordsAvailable { get; set; }
		/// <summary>
		/// The offset represents either the timestamp of the last returned audit record, or the current time. If there are more records available, client can request the next record batch with the
		/// returned offset value.
		/// </summary>
		public DateTime NextOffset { get; set; }
	}
}
