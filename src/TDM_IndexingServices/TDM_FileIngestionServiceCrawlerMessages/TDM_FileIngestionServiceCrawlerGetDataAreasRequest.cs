/*
 * A parameterless request to the crawler for its data areas. It has no typed body cache and no
 * LabVIEW conversion methods, only its name, routing constant and two constructors.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	public class TDM_FileIngestionServiceCrawlerGetDataAreasRequestBody
	{
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	[Message(Name = TDM_FileIngestionServiceCrawlerGetDataAreasRequest.Name)]
	public class TDM_FileIngestionServiceCrawlerGetDataAreasRequest : RequestMessage
	{
		public const string Name = "TDM_FileIngestionServiceCrawlerGetDataAreasRequest";
		private const string RoutingParam = "TDM_FileIngestionServiceCrawler";
		/// <summary>
		/// Wraps a received generic message; no body parsing takes place.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataAreasRequest(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// Builds an outbound request addressed with RoutingParam; nothing is written into the
		/// body.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataAreasRequest(): base(Name, "application/json", RoutingParam)
		{
		}
	}
}
