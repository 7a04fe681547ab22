/*
 * Turns a bus-level GenericMessage into one of twelve typed message objects: ten in the crawler
 * message group and two in the extractor message group, with one extension method per type. Each
 * method compares the message's name string with the name of its target type. On a mismatch it
 * returns null, so a caller can try the conversions in turn and treat null as "not this kind". On
 * a match it passes the same generic message to the typed class's constructor. The methods share
 * no state and can be called in any order.
 */
using NationalInstruments.Skyline.MessageBus;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
  /// <summary>
  /// Extension methods to translate to message objects
  /// </summary>
  public static class MessageLibraryIndexingServicesMessageLibraryMessagesMessageExtensions
  {



   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast ToTDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // C# string != is ordinal and case-sensitive, so a name that differs only in letter case
     // fails this check. If generic itself is null, reading MessageName throws a
     // NullReferenceException before any null can be returned.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast")
     {
      // Null here only means the name did not match. It is not an error signal, so callers must
      // check for it before using the result.
      return null;
     }

     // The typed object is built from the whole generic message rather than from extracted fields.
     // Reading the payload is left to that class's constructor.
     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast ToTDM_FileIngestionServiceCrawlerDataElementChangedBroadcast(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Broadcasts and request/response pairs are told apart by name alone. Nothing else about the
     // message is inspected before construction.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast")
     {
      return null;
     }

     // Only reached when the name matches exactly, so the constructor always receives a message of
     // its own kind.
     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerGetDataAreasRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreasRequest ToTDM_FileIngestionServiceCrawlerGetDataAreasRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // A request and its response differ only in the name suffix. For example, a message named
     // TDM_FileIngestionServiceCrawlerGetDataAreasResponse fails this check and yields null here,
     // while the next method accepts it.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerGetDataAreasRequest")
     {
      return null;
     }

     // The result's type is fixed by this method, so callers get a strongly typed request without
     // casting.
     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreasRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerGetDataAreasResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreasResponse ToTDM_FileIngestionServiceCrawlerGetDataAreasResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Matches only the plural "GetDataAreas" response name, not the singular "GetDataArea" one.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerGetDataAreasResponse")
     {
      return null;
     }

     // The same generic instance passed in is handed to the constructor.
     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreasResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerGetDataAreaRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreaRequest ToTDM_FileIngestionServiceCrawlerGetDataAreaRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The check is exact equality, not a prefix test. The name
     // "TDM_FileIngestionServiceCrawlerGetDataAreasRequest" contains this method's target name
     // minus one letter, yet it still fails here, so the singular and plural forms never cross
     // over.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerGetDataAreaRequest")
     {
      return null;
     }

     // Built only for the singular data-area request name.
     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreaRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerGetDataAreaResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreaResponse ToTDM_FileIngestionServiceCrawlerGetDataAreaResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // A response name arriving at a request method, or the reverse, always yields null rather
     // than a converted object.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerGetDataAreaResponse")
     {
      return null;
     }

     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreaResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerGetDataElementsRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementsRequest ToTDM_FileIngestionServiceCrawlerGetDataElementsRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Only the plural "GetDataElements" request name passes. "GetDataElementChangesRequest"
     // shares the prefix but is a different string.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerGetDataElementsRequest")
     {
      return null;
     }

     // The typed wrapper receives the generic message unchanged.
     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementsRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerGetDataElementsResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementsResponse ToTDM_FileIngestionServiceCrawlerGetDataElementsResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The response counterpart of the method above. As with every method in this file, only the
     // exact name is accepted.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerGetDataElementsResponse")
     {
      return null;
     }

     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementsResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest ToTDM_FileIngestionServiceCrawlerGetDataElementChangesRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // "GetDataElementChanges" names are separate from "GetDataElements" names. A message of one
     // kind returns null from the other kind's method.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest")
     {
      return null;
     }

     // Construction happens only after the name check, so there is no partially typed result.
     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse ToTDM_FileIngestionServiceCrawlerGetDataElementChangesResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // A mismatch here returns null without touching the message's other contents.
     if (generic.MessageName != "TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse")
     {
      return null;
     }

     return new TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceExtractorExtractFileBroadcast
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages.TDM_FileIngestionServiceExtractorExtractFileBroadcast ToTDM_FileIngestionServiceExtractorExtractFileBroadcast(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // This target type lives in the extractor message group rather than the crawler group, but
     // the name-check rule is the same.
     if (generic.MessageName != "TDM_FileIngestionServiceExtractorExtractFileBroadcast")
     {
      return null;
     }

     // The extractor broadcast wrapper is built from the same generic message that was checked.
     return new TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages.TDM_FileIngestionServiceExtractorExtractFileBroadcast(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages.TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage ToTDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Matches the routed-message name exactly. A broadcast with a similar name fails the check.
     if (generic.MessageName != "TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage")
     {
      return null;
     }

     // Returns the typed routed message. Callers that tried the other conversions first will have
     // received null from each of them for this name.
     return new TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages.TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage(generic);
   }


  }
}
