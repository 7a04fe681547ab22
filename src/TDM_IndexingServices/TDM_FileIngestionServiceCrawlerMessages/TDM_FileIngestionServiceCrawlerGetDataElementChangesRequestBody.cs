/*
 * A plain JSON body holding a data area id, a starting tick value and a record count. Only
 * DataAreaId has a fixed JSON name, "dataAreaId".
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	public class TDM_FileIngestionServiceCrawlerGetDataElementChangesRequestBody
	{
		[JsonProperty("dataAreaId")]
		public string DataAreaId { get; set; }
		public long StartChangeRecognitionTicks { get; set; }
		public int NumberOfRecords { get; set; }
	}
}
