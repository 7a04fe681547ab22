/*
 * Defines only the JSON body shape for a reply holding a custom header, a GUID collection, a flag
 * for further records and a DateTime NextOffset.
 */
using System;
using NationalInstruments.Skyline.MessageBus;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json.Linq;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
  // Body class
  public class TDM_InformationAuditGetTaskExecutionGuidCollectionResponseBody
  {
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidCollection Collection { get; set; }
    public bool MoreRecordsAvailable { get; set; }
    public DateTime NextOffset { get; set; }
  }
}
