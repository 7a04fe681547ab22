/*
 * Holds the four settable fields of the task-execution collection response body: a custom header,
 * a list of IAMessage items, a more-records flag and a next offset.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
	/// <summary>
	/// Defines the message body of TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse
	/// </summary>
	public class TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponseBody
	{
		public CustomHeader CustomHeader { get; set; }
		public List<IAMessage> Collection { get; set; }
		public bool MoreRecordsAvailable { get; set; }
		/// <summary>
		/// Defaults to DateTime.MinValue when never set.
		/// </summary>
		public DateTime NextOffset { get; set; }
	}
}
