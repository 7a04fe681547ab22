/*
 * Exercises the indexing-service and web-service proxy messages, both on the bus and in their Lv
 * JSON form. Requests are wrapped in GenericMessage and read back with the generated To...
 * extension methods. Responses are built from the received request, so correlation and reply
 * routing carry over. The Lv conversions come from composing every ILvConversion export in the
 * message library's assembly with MEF and flattening their name-to-conversion entries. A test
 * looks up a conversion by message name and runs ToLv, then FromLv, on the same GenericMessage,
 * expecting the bus text back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages;
using Newtonsoft.Json.Linq;
using Xunit;
using ConfigOperation = NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages.DataFinderOperation;
using ConfigRequest = NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages.TDM_ConfigurationDataFinderWebServiceRequest;

namespace MessageLibrary.Tests
{
    /// <summary>Jobs 10 and 11: indexing and web-service proxy messages, and the Lv conversion lists found through MEF.</summary>
    public class LvConversionMessageTests
    {
        /// <summary>
        /// The assembly is found through a type it contains; every MEF lookup and reflection scan
        /// below reads from it.
        /// </summary>
        private static readonly Assembly Library = typeof(MessageLibraryIndexingServicesMessageLibraryMessagesMessageExtensions).Assembly;

        /// <summary>
        /// Builds a new container on each call, so nothing composed is shared between tests or
        /// between lookups.
        /// </summary>
        private static List<ILvConversion> ComposeLists() =>
            new CompositionContainer(new AssemblyCatalog(Library)).GetExportedValues<ILvConversion>().ToList();

        /// <summary>
        /// Single throws if the name is absent or appears in more than one list, so a lookup also
        /// fails on a duplicated key.
        /// </summary>
        private static MessageConversion ConversionOf(string name) =>
            ComposeLists().SelectMany(l => l.Conversions).Single(c => c.Key == name).Value;

        /// <summary>
        /// Bodies are compared as UTF-8 text, which lets a test see whether ToLv or FromLv rewrote
        /// BodyBytes.
        /// </summary>
        private static string Text(GenericMessage message) => Encoding.UTF8.GetString(message.BodyBytes);

        [Fact]
        public void IndexingJobCrawlerRequestAndReplyTravelTheBus()
        {
            var request = new TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest("area-1", 42L, 10);
            request.ReplyTo = "svc-reply";
            request.CorrelationId = "c-1";
            // Wrapping the request gives the bus form that the receiving side reads back below.
            var sent = new GenericMessage(request);

            var received = sent.ToTDM_FileIngestionServiceCrawlerGetDataElementChangesRequest();
            Assert.Equal("area-1", received.DataAreaId);
            Assert.Equal(42L, received.StartChangeRecognitionTicks);
            Assert.Equal(10, received.NumberOfRecords);
            // Each log entry has the form Name=value followed by " | ", so the assertion includes
            // the separator.
            Assert.Contains("DataAreaId=area-1 | ", received.GetBodyLogString());
            // A converter for a different message name returns null instead of misreading the
            // body, so each converter accepts only its own message.
            Assert.Null(sent.ToTDM_FileIngestionServiceCrawlerGetDataElementsRequest());

            var element = new DataElement
            {
                Ref = new DataElementReference { Id = "e-7", DataAreaId = "area-1" },
                ChangeType = DataElementChangeType.Modified,
                ChangeRecognitionTicks = 43L,
            };
            // Building the response from the received request puts its CorrelationId into the
            // header and its ReplyTo into RoutingParam, as the next two asserts check.
            var reply = new GenericMessage(new TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse(received, new List<DataElement> { element }, true, 44L));
            Assert.Equal("c-1", reply.Header.CorrelationId);
            Assert.Equal("svc-reply", reply.Header.RoutingParam);
            var answer = reply.ToTDM_FileIngestionServiceCrawlerGetDataElementChangesResponse();
            Assert.Equal("e-7", answer.Elements.Single().Ref.Id);
            Assert.Equal(DataElementChangeType.Modified, answer.Elements.Single().ChangeType);
            Assert.True(answer.MoreChangesAvailable);
            Assert.Equal(44L, answer.NextChangeRecognitionTicks);

            // The error constructor takes the same received request, so the failure reply keeps
            // the correlation; the code is read from Header.Error.
            var failed = new GenericMessage(new TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse(received, new Error(404, "no area")));
            Assert.Equal(404, failed.Header.Error.Code);
            Assert.Equal("c-1", failed.Header.CorrelationId);
        }

        [Fact]
        public void WebServiceJobNodeAgentRequestAndReplyTravelTheBus()
        {
            var parameters = new Dictionary<string, string> { ["path"] = "/data" };
            // The sixth argument is not read back in this test; the others are checked one by one
            // below.
            var request = new TDM_DFNodeAgentServiceDataFinderWebServiceRequest(
                "http://df/api", "GET", parameters, DataFinderOperation.GetPathInfo, "env-1", "{}", "admin");
            request.ReplyTo = "svc-reply";
            request.CorrelationId = "c-1";
            var sent = new GenericMessage(request);

            var received = sent.ToTDM_DFNodeAgentServiceDataFinderWebServiceRequest();
            Assert.Equal("http://df/api", received.Url);
            Assert.Equal("GET", received.HttpMethod);
            Assert.Equal("/data", received.WebParameters["path"]);
            Assert.Equal(DataFinderOperation.GetPathInfo, received.OperationId);
            Assert.Equal("env-1", received.EnvironmentId);
            Assert.Equal("admin", received.User);
            Assert.Contains("OperationId=GetPathInfo | ", received.GetBodyLogString());
            // The configuration service's web-service request takes the same kind of arguments,
            // yet its converter must still return null for this node agent message.
            Assert.Null(sent.ToTDM_ConfigurationDataFinderWebServiceRequest());

            var reply = new GenericMessage(new TDM_DFNodeAgentServiceDataFinderWebServiceResponse(received, 200, "{\"ok\":true}"));
            Assert.Equal("c-1", reply.Header.CorrelationId);
            Assert.Equal("svc-reply", reply.Header.RoutingParam);
            var answer = reply.ToTDM_DFNodeAgentServiceDataFinderWebServiceResponse();
            Assert.Equal(200, answer.HttpStatusCode);
            Assert.Equal("{\"ok\":true}", answer.Json);

            var failed = new GenericMessage(new TDM_DFNodeAgentServiceDataFinderWebServiceResponse(received, new Error(503, "node down")));
            Assert.Equal(503, failed.Header.Error.Code);
            Assert.Equal("node down", failed.Header.Error.Message);
        }

        [Fact]
        public void MefFindsEightListsWithUniqueKeysEachActionEntryNamingAMessageWhoseConversionsWork()
        {
            List<ILvConversion> lists = ComposeLists();
            // Eight is the expected number of ILvConversion exports; adding or removing a list
            // requires changing this count.
            Assert.Equal(8, lists.Count);

            var entries = lists.SelectMany(l => l.Conversions).ToList();
            // Groups entries by message name and expects no group of more than one, so on failure
            // the duplicated names are printed.
            Assert.Empty(entries.GroupBy(e => e.Key).Where(g => g.Count() > 1).Select(g => g.Key));

            // Maps each MessageAttribute name to its type; ToDictionary throws if two message
            // types declare the same name.
            var messageTypes = Library.GetTypes()
                .Where(t => typeof(MessageBase).IsAssignableFrom(t) && t.GetCustomAttribute<MessageAttribute>() != null)
                .ToDictionary(t => t.GetCustomAttribute<MessageAttribute>().Name);
            // Only entries with a ToLv delegate are checked; the others are skipped.
            foreach (var entry in entries.Where(e => e.Value.ToLv != null))
            {
                Assert.True(messageTypes.TryGetValue(entry.Key, out Type type), entry.Key + " names no message");
                // Both delegates must be declared on the message type itself, which ties each
                // entry to the class named by its key.
                Assert.Equal(type, entry.Value.ToLv.Method.DeclaringType);
                Assert.Equal(type, entry.Value.FromLv.Method.DeclaringType);

                // The message's own default body, as the bus sends it, survives ToLv then FromLv.
                var empty = new GenericMessage(new MessageHeader(entry.Key, "application/json", string.Empty), null);
                // Activator calls the constructor taking a GenericMessage, reading a message from
                // a header with the entry's name and a null body; wrapping the result again gives
                // its default bus form.
                var sent = new GenericMessage((MessageBase)Activator.CreateInstance(type, empty));
                string busForm = Text(sent);
                entry.Value.ToLv(sent);
                entry.Value.FromLv(sent);
                // FromLv must restore the exact text, so any change of key order or formatting
                // between the two forms fails here.
                Assert.Equal(busForm, Text(sent));
            }
        }

        [Fact]
        public void LvRoundTripByNameGivesBackTheBusForm()
        {
            var arguments = new ArgumentCollection { Items = new Dictionary<string, string> { ["channel"] = "speed" } };
            // The arguments include two enums and a nested ArgumentCollection dictionary, so the
            // round trip covers enum and nested-object handling.
            var extract = new GenericMessage(new TDM_FileIngestionServiceExtractorExtractFileBroadcast(
                "area-1", "e-7", FileFormat.Tdm, FileTransferType.Unc, "file://share/out", arguments, "svc-reply"));
            var webService = new GenericMessage(new ConfigRequest(
                "http://cfg/api", "PUT", new Dictionary<string, string>(), ConfigOperation.UpdateAsamsettings, "env-1", "{\"a\":1}", "admin"));

            foreach (var message in new[] { extract, webService })
            {
                string busForm = Text(message);
                // The conversion is looked up by the bus message name, the same key the MEF
                // entries use.
                MessageConversion conversion = ConversionOf(message.MessageName);
                conversion.ToLv(message);
                // ToLv must actually change the text; otherwise the equality check after FromLv
                // would pass trivially.
                Assert.NotEqual(busForm, Text(message));
                conversion.FromLv(message);
                Assert.Equal(busForm, Text(message));
            }

            // Reading the restored bodies through the typed converters shows that the values
            // survived, not just the text.
            var back = extract.ToTDM_FileIngestionServiceExtractorExtractFileBroadcast();
            Assert.Equal(FileFormat.Tdm, back.Format);
            Assert.Equal("speed", back.Arguments.Items["channel"]);
            Assert.Equal(ConfigOperation.UpdateAsamsettings, webService.ToTDM_ConfigurationDataFinderWebServiceRequest().OperationId);
        }

        [Fact]
        public void LvFormWritesEnumsAsIntegersAndReadsNullValueBackAsNull()
        {
            // Enums: the bus writes names (or their EnumMember text), the Lv side integers.
            var ready = new GenericMessage(new TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage(
                new DataElementReference { Id = "e-7" }, FileFormat.TdmmetadataOnly, FileTransferType.FileService, "file://share/out", null, true, null));
            // On the bus the enum is a string, and here its text differs from the C# member name
            // TdmmetadataOnly.
            Assert.Equal("TDMMetadataOnly", (string)JObject.Parse(Text(ready))["Format"]);
            ConversionOf(ready.MessageName).ToLv(ready);
            JObject lvForm = JObject.Parse(Text(ready));
            // After ToLv the same fields are JSON integers, compared against fixed values for
            // these two members.
            Assert.Equal(3, (int)lvForm["Format"]);
            Assert.Equal(2, (int)lvForm["TransferType"]);

            // A primitive with no value: the Lv side writes NullValue and FromLv reads it back as null.
            var request = new GenericMessage(new TDM_DFNodeAgentServiceDataFinderWebServiceRequest(
                "http://df/api", "GET", null, DataFinderOperation.Ping, "env-1", "{}", "admin"));
            // The request was built with null web parameters, so the ToLv and FromLv pass below
            // also meets a null field.
            MessageConversion conversion = ConversionOf(request.MessageName);
            conversion.ToLv(request);
            JObject lvRequest = JObject.Parse(Text(request));
            // Here the expected integer is taken from the enum itself rather than written as a
            // fixed number.
            Assert.Equal((int)DataFinderOperation.Ping, (int)lvRequest["operationId"]);
            lvRequest["user"] = LabviewJsonConverter.NullValue;
            lvRequest["environmentId"] = LabviewJsonConverter.NullValue;
            // The edited JObject is written back into BodyBytes, so FromLv reads the marked fields
            // rather than the earlier ToLv output.
            request.BodyBytes = Encoding.UTF8.GetBytes(lvRequest.ToString());
            conversion.FromLv(request);

            var back = request.ToTDM_DFNodeAgentServiceDataFinderWebServiceRequest();
            // FromLv turned the markers into nulls that the typed reader keeps, while fields left
            // untouched keep their values.
            Assert.Null(back.User);
            Assert.Null(back.EnvironmentId);
            Assert.Equal("http://df/api", back.Url);
            Assert.Equal(DataFinderOperation.Ping, back.OperationId);
        }
    }
}
