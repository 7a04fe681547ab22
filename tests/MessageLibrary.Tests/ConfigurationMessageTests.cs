/*
 * Round-trip tests for the configuration service messages. Each test builds a typed message and
 * wraps it in a GenericMessage as a sender would. It then reads the message back through the
 * matching To converter and checks fields, header routing and the exact JSON body. Received fakes
 * a message arriving from a peer with a reply address and correlation id, and Body turns a
 * message's body bytes into text so wire keys can be compared verbatim. Two reflection-driven
 * tests sweep the response constructors and converters found in the library, so messages added to
 * those sets are covered without new test code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
using Xunit;

namespace MessageLibrary.Tests
{
    /// <summary>Job 1: the configuration service messages.</summary>
    public class ConfigurationMessageTests
    {
        /// <summary>
        /// Builds the bus-level message a peer would deliver. The name selects which converter
        /// accepts it, and ReplyTo and CorrelationId are preset so replies built from the converted
        /// request can be checked against "peer-reply" and "c-9". A null json leaves the body bytes
        /// null instead of encoding an empty string, so tests can cover a missing body and an empty
        /// one separately.
        /// </summary>
        private static GenericMessage Received(string name, string json) =>
            new GenericMessage(
                new MessageHeader(name, "application/json", "TDM_Configuration") { ReplyTo = "peer-reply", CorrelationId = "c-9" },
                json == null ? null : Encoding.UTF8.GetBytes(json));

        /// <summary>
        /// Traces one exchange end to end: the request is sent and received, then answered first
        /// with a success reply and then with an error reply. Both replies must route to the
        /// request's ReplyTo and keep its CorrelationId.
        /// </summary>
        [Fact]
        public void SqlConnectionRequestIsAnsweredToItsSender()
        {
            // CustomHeader is written into the body (the next test pins a "CustomHeader" key in
            // sent bodies), so EnvironmentGuid is checked after the round trip to show the header
            // survives serialization.
            var request = new TDM_ConfigurationGetSqlConnectionForServiceRequest(new CustomHeader { EnvironmentGuid = "env-1" }, "AnalysisService");
            // ReplyTo and CorrelationId are set before wrapping, and the reply constructors take
            // them from the received copy. That is why the replies below carry "svc-reply" as
            // routing parameter and "c-1" as correlation id.
            request.ReplyTo = "svc-reply";
            request.CorrelationId = "c-1";

            // Wrapping and converting back simulates the request crossing the bus; the converted
            // object, not the original, is what the service answers.
            var received = new GenericMessage(request).ToTDM_ConfigurationGetSqlConnectionForServiceRequest();
            Assert.Equal("AnalysisService", received.ServiceName);
            Assert.Equal("env-1", received.CustomHeader.EnvironmentGuid);
            // GetBodyLogString renders body fields as Name=value pairs each followed by " | ", so
            // the trailing separator is part of the expected text.
            Assert.Contains("ServiceName=AnalysisService | ", received.GetBodyLogString());

            // A SQL Server answer fills the SqlServerConnection slot and passes null for the MySQL
            // one; the reply is expected to keep that null after the round trip.
            var sql = new CnfSqlServerConnection { Server = "db01", Database = "tdm", Username = "u", Authentication = SqlServerAuthenticationType.SqlServer, Encryption = true };
            // The success constructor takes the received request as its routing source, so the
            // header's RoutingParam is the request's ReplyTo.
            var sent = new GenericMessage(new TDM_ConfigurationGetSqlConnectionForServiceResponse(received, received.CustomHeader, DatabaseType.SqlServer, null, sql));
            Assert.Equal("svc-reply", sent.Header.RoutingParam);
            var reply = sent.ToTDM_ConfigurationGetSqlConnectionForServiceResponse();
            Assert.Equal("c-1", reply.CorrelationId);
            Assert.Null(reply.Error);
            Assert.Equal(DatabaseType.SqlServer, reply.ConnectionType);
            Assert.Null(reply.MySqlConnection);
            Assert.Equal("db01", reply.SqlServerConnection.Server);
            Assert.Equal(SqlServerAuthenticationType.SqlServer, reply.SqlServerConnection.Authentication);
            Assert.True(reply.SqlServerConnection.Encryption);

            // The error constructor takes only the request and an Error. The connection fields are
            // never given, so the reply reads back a null SqlServerConnection.
            var failed = new GenericMessage(new TDM_ConfigurationGetSqlConnectionForServiceResponse(received, new Error(404, "unknown service")));
            Assert.Equal("svc-reply", failed.Header.RoutingParam);
            var error = failed.ToTDM_ConfigurationGetSqlConnectionForServiceResponse();
            Assert.Equal("c-1", error.CorrelationId);
            Assert.Equal(404, error.Error.Code);
            Assert.Equal("unknown service", error.Error.Message);
            Assert.Null(error.SqlServerConnection);
        }

        /// <summary>
        /// Each expectation is a whole body string, so key order and the presence of a null
        /// CustomHeader are checked along with key spelling.
        /// </summary>
        [Fact]
        public void BodiesTravelUnderTheWireKeysPeersUse()
        {
            // Keys that differ from the property names: upper-case MB and GB, lower camel case strings,
            // "JSON" and enum member names. Reading is case-blind, so the sent text is what pins them.
            Assert.Equal("{\"CustomHeader\":null,\"LoggingFileSizeMB\":50}", Body(new TDM_ConfigurationSetLoggingFileSizeMBRequest(null, 50)));
            Assert.Equal("{\"CustomHeader\":null,\"TotalLoggingFilesSizeMB\":500}", Body(new TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest(null, 500)));
            // The enum member CreateDfprimeIfNeeded is written as "CreateDFPrimeIfNeeded" and the
            // string argument as "requestStr", so wire names differ from the C# names both in
            // letter case and in naming style.
            Assert.Equal("{\"CustomHeader\":null,\"InstanceType\":\"FederationServer\",\"RequestType\":\"CreateDFPrimeIfNeeded\",\"requestStr\":\"host-7\"}",
                Body(new TDM_ConfigurationDFInternalRequest(null, TDMServerInstanceType.FederationServer, DFInternalRequestType.CreateDfprimeIfNeeded, "host-7")));
            Assert.Equal("{\"CustomHeader\":null,\"RequestType\":\"GetManualTask\",\"requestStr\":\"task-3\"}",
                Body(new TDM_ConfigurationASInternalRequest(null, ASInternalRequestType.GetManualTask, "task-3")));
            Assert.Equal("{\"CustomHeader\":null,\"RequestType\":\"GetConfiguration\",\"requestStr\":\"cfg\"}",
                Body(new TDM_ConfigurationEXInternalRequest(null, EXInternalRequestType.GetConfiguration, "cfg")));

            // What a peer sends reads back under the same keys, and each internal reply answers under "responseStr".
            var df = Received("TDM_ConfigurationDFInternalRequest", "{\"InstanceType\":\"DataFinder\",\"RequestType\":\"CreateDFPrimeIfNeeded\",\"requestStr\":\"h\"}").ToTDM_ConfigurationDFInternalRequest();
            Assert.Equal(DFInternalRequestType.CreateDfprimeIfNeeded, df.RequestType);
            Assert.Equal("h", df.RequestStr);
            // All three internal responses can be built from the DF request, because their
            // constructors accept any routing source; only the body text is compared here.
            Assert.Equal("{\"CustomHeader\":null,\"responseStr\":\"as\"}", Body(new TDM_ConfigurationASInternalResponse(df, null, "as")));
            Assert.Equal("{\"CustomHeader\":null,\"responseStr\":\"df\"}", Body(new TDM_ConfigurationDFInternalResponse(df, null, "df")));
            Assert.Equal("{\"CustomHeader\":null,\"responseStr\":\"ex\"}", Body(new TDM_ConfigurationEXInternalResponse(df, null, "ex")));
            // The wire key uses MB while the property is LoggingFileSizeMb; reading
            // {"LoggingFileSizeMB":75} fills the property with 75.
            var size = Received("TDM_ConfigurationGetLoggingFileSizeMBResponse", "{\"LoggingFileSizeMB\":75}").ToTDM_ConfigurationGetLoggingFileSizeMBResponse();
            Assert.Equal(75, size.LoggingFileSizeMb);

            // Each threshold gets a distinct value from 1 to 6, so a swapped pair of keys in the
            // written body would fail the string comparison.
            var settings = new ResourceMonitorSettings { Enabled = true, OsdriveFreeDiskSpaceWarningGb = 1, OsdriveFreeDiskSpaceLowResourceGb = 2, IndexDriveFreeDiskSpaceWarningGb = 3, IndexDriveFreeDiskSpaceLowResourceGb = 4, FreePhysicalMemoryWarningMb = 5, FreeVirtualMemoryLowResourceMb = 6 };
            // This request is built without a CustomHeader argument and its expected body has no
            // CustomHeader key, unlike the other bodies pinned here.
            Assert.Equal("{\"Settings\":{\"Enabled\":true,\"OSDriveFreeDiskSpaceWarningGB\":1,\"OSDriveFreeDiskSpaceLowResourceGB\":2,\"IndexDriveFreeDiskSpaceWarningGB\":3,"
                + "\"IndexDriveFreeDiskSpaceLowResourceGB\":4,\"FreePhysicalMemoryWarningMB\":5,\"FreeVirtualMemoryLowResourceMB\":6}}",
                Body(new TDM_ConfigurationSetResourceMonitorSettingsRequest(settings)));

            // The payload is a string property, so the inner {} is written quoted under "JSON" and
            // not nested as an object.
            Assert.Equal("{\"CustomHeader\":null,\"InstanceType\":\"DataFinder\",\"Action\":\"InstanceDeleted\",\"JSON\":\"{}\"}",
                Body(new TDM_ConfigurationDFConfigurationChangedBroadcast(null, TDMServerInstanceType.DataFinder, DFConfigurationChangedType.InstanceDeleted, "{}")));
            // The status wire name carries a lower-case e prefix and is read into the
            // Eserver-prefixed enum member; the nested Parameters object is read as well.
            var status = Received("TDM_ConfigurationASChangeInstanceStatusBroadcast", "{\"Parameters\":{\"Status\":\"eServerStatusStopped\",\"CancelTaskExecutions\":true}}").ToTDM_ConfigurationASChangeInstanceStatusBroadcast();
            Assert.Equal(AnalysisServerStatus.EserverStatusStopped, status.Parameters.Status);
            Assert.True(status.Parameters.CancelTaskExecutions);
            // Instances arrive as an array of objects whose Type is an enum name; Single also
            // asserts that exactly one entry was read.
            var nodes = Received("TDM_ConfigurationInstanceNodeListResponse", "{\"Instances\":[{\"HostId\":\"h1\",\"EnvId\":\"e1\",\"Type\":\"DataPreprocessor\"}]}").ToTDM_ConfigurationInstanceNodeListResponse();
            Assert.Equal(TDMServerInstanceType.DataPreprocessor, nodes.Instances.Single().Type);
        }

        /// <summary>
        /// Broadcasts are sent with no requester, while the node list request repeats the
        /// request/response pattern with a list in the reply body.
        /// </summary>
        [Fact]
        public void BroadcastsAndNodeListTravelFromTheirSenders()
        {
            var started = new GenericMessage(new TDM_ConfigurationASInstanceStatusChangedBroadcast(new CustomHeader(), true));
            // A broadcast has no reply address, so its routing parameter is expected to be the
            // empty string rather than null.
            Assert.Equal(string.Empty, started.Header.RoutingParam);
            Assert.True(started.ToTDM_ConfigurationASInstanceStatusChangedBroadcast().Started);

            // Converting straight from the wrapped original checks that the Action enum and the
            // raw JSON string survive; the log string names that property Json.
            var asChanged = new GenericMessage(new TDM_ConfigurationASConfigurationChangedBroadcast(null, ASConfigurationChangedType.ProcedureUpdated, "{}"))
                .ToTDM_ConfigurationASConfigurationChangedBroadcast();
            Assert.Equal(ASConfigurationChangedType.ProcedureUpdated, asChanged.Action);
            Assert.Contains("Action=ProcedureUpdated | Json={} | ", asChanged.GetBodyLogString());
            var exChanged = new GenericMessage(new TDM_ConfigurationEXConfigurationChangedBroadcast(null, EXConfigurationChangedType.ConfigurationUpdated, "{\"a\":2}"))
                .ToTDM_ConfigurationEXConfigurationChangedBroadcast();
            Assert.Equal("{\"a\":2}", exChanged.Json);

            // EnvId is the request's only body field, which is why the log string below holds
            // exactly one pair.
            var request = new TDM_ConfigurationInstanceNodeListRequest("env-4") { ReplyTo = "svc-reply", CorrelationId = "c-4" };
            var asked = new GenericMessage(request).ToTDM_ConfigurationInstanceNodeListRequest();
            Assert.Equal("EnvId=env-4 | ", asked.GetBodyLogString());
            // The node's EnvId is taken from the received request, so the reply proves the value
            // made the whole trip out and back.
            var node = new InstanceNodeInfo { HostId = "h2", EnvId = asked.EnvId, Type = TDMServerInstanceType.AnalysisServer };
            var sent = new GenericMessage(new TDM_ConfigurationInstanceNodeListResponse(asked, new List<InstanceNodeInfo> { node }));
            Assert.Equal("svc-reply", sent.Header.RoutingParam);
            var reply = sent.ToTDM_ConfigurationInstanceNodeListResponse();
            Assert.Equal("c-4", reply.CorrelationId);
            Assert.Equal("env-4", reply.Instances.Single().EnvId);
            Assert.Equal(TDMServerInstanceType.AnalysisServer, reply.Instances.Single().Type);
        }

        /// <summary>
        /// Covers messages that have no body class and received bodies that are null, empty, or an
        /// object missing fields.
        /// </summary>
        [Fact]
        public void BodylessMessagesTravelAndMissingBodiesReadAsDefaults()
        {
            // The resource monitor get request and set reply have no body class: nothing but the header travels.
            var ask = new TDM_ConfigurationGetResourceMonitorSettingsRequest { ReplyTo = "svc-reply", CorrelationId = "c-5" };
            // A message with no body class wraps to null body bytes, not to an empty array.
            var asked = new GenericMessage(ask);
            Assert.Null(asked.BodyBytes);
            var askedTyped = asked.ToTDM_ConfigurationGetResourceMonitorSettingsRequest();
            // Only two settings are set; the other thresholds keep their defaults.
            var settings = new ResourceMonitorSettings { Enabled = true, OsdriveFreeDiskSpaceLowResourceGb = 3 };
            var got = new GenericMessage(new TDM_ConfigurationGetResourceMonitorSettingsResponse(askedTyped, settings)).ToTDM_ConfigurationGetResourceMonitorSettingsResponse();
            Assert.Equal("c-5", got.CorrelationId);
            Assert.Equal(3, got.Settings.OsdriveFreeDiskSpaceLowResourceGb);

            // The set request arrives with a null Settings object, and the set reply built from it
            // carries no body either.
            var set = Received("TDM_ConfigurationSetResourceMonitorSettingsRequest", "{\"Settings\":null}").ToTDM_ConfigurationSetResourceMonitorSettingsRequest();
            Assert.Null(new GenericMessage(new TDM_ConfigurationSetResourceMonitorSettingsResponse(set)).BodyBytes);

            // An error reply's body reads as defaults; so does a received message that came without a body.
            var size = new GenericMessage(new TDM_ConfigurationGetLoggingFileSizeMBResponse(set, new Error(5, "no log"))).ToTDM_ConfigurationGetLoggingFileSizeMBResponse();
            // The error reply was built without a size, so the size field reads back as the
            // default 0 beside the error text.
            Assert.Equal("no log", size.Error.Message);
            Assert.Equal(0, size.LoggingFileSizeMb);
            // Received with null json gives null body bytes, and conversion still succeeds with
            // EnvId left null.
            Assert.Null(Received("TDM_ConfigurationInstanceNodeListRequest", null).ToTDM_ConfigurationInstanceNodeListRequest().EnvId);
            // An empty string encodes to zero bytes, and the count reads as 0.
            Assert.Equal(0, Received("TDM_ConfigurationGetNumberOfNodeworkerResponse", "").ToTDM_ConfigurationGetNumberOfNodeworkerResponse().NumberOfNodeworker);
            // A body without webParameters logs Count=0 here, whereas the notification publish
            // message logs an empty count when its properties are missing.
            Assert.Contains("WebParameters.Count=0 | ", Received("TDM_ConfigurationDataFinderWebServiceRequest", "{}").ToTDM_ConfigurationDataFinderWebServiceRequest().GetBodyLogString());
        }

        /// <summary>
        /// Sweeps the configuration response constructors whose first parameter is an
        /// IRoutingSource. Every reply must route back to the requester, and it carries an error
        /// only when it was built with one.
        /// </summary>
        [Fact]
        public void EveryReplyGoesBackToItsRequesterWithItsError()
        {
            var request = new TDM_ConfigurationGetNumberOfNodeworkerRequest(new CustomHeader()) { ReplyTo = "svc-reply", CorrelationId = "c-7" };
            // Keeps types in the namespace of the AS internal response that derive from
            // ResponseMessage, then each public constructor whose first parameter is
            // IRoutingSource. A type with both a success and an error constructor therefore
            // contributes two entries.
            var constructors = typeof(TDM_ConfigurationASInternalResponse).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(TDM_ConfigurationASInternalResponse).Namespace && t.IsSubclassOf(typeof(ResponseMessage)))
                .SelectMany(t => t.GetConstructors())
                .Where(c => c.GetParameters()[0].ParameterType == typeof(IRoutingSource))
                .ToList();
            // The lower bound stops an over-narrow filter from letting the loop pass with too few
            // constructors.
            Assert.True(constructors.Count > 40);

            foreach (ConstructorInfo constructor in constructors)
            {
                string type = constructor.DeclaringType.Name;
                // Argument rules: position 0 gets the request, an Error parameter gets code 9 with
                // the type name as message, other value types get their default, and reference
                // types get null. For example, a constructor (IRoutingSource, CustomHeader, int)
                // receives (request, null, 0).
                object[] args = constructor.GetParameters()
                    .Select(p => p.Position == 0 ? request : p.ParameterType == typeof(Error) ? new Error(9, type) : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null)
                    .ToArray();
                var sent = new GenericMessage((MessageBase)constructor.Invoke(args));
                // The expected header error is the type name only when an Error argument was
                // passed; success constructors expect null.
                string error = args.OfType<Error>().Any() ? type : null;
                // Putting the type name first in both tuples makes a failing comparison show which
                // message broke.
                Assert.Equal((type, "svc-reply", "c-7", error), (type, sent.Header.RoutingParam, sent.Header.CorrelationId, sent.Header.Error?.Message));
            }
        }

        /// <summary>
        /// Every public static To method of the two extension classes must accept a message with
        /// its own name and return null for another converter's name.
        /// </summary>
        [Fact]
        public void EachConverterTakesOnlyItsOwnName()
        {
            // The two extension classes share a simple name in different namespaces, so each is
            // written by its full name.
            var converters = new[]
                {
                    typeof(NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessageLibraryMessagesMessageExtensions),
                    typeof(global::MessageLibrary.MessageLibraryMessageLibraryMessagesMessageExtensions),
                }
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(m => m.Name.StartsWith("To", StringComparison.Ordinal))
                .ToList();
            // Spot check on the collected set: if it lacks this known converter, the type list or
            // the filter is wrong.
            Assert.Contains(converters, m => m.Name == "ToTDM_ConfigurationSetSqlConnectionForServiceRequest");

            for (int i = 0; i < converters.Count; i++)
            {
                MethodInfo converter = converters[i];
                // The converter's name without its "To" prefix is the message name it is expected
                // to accept.
                string own = converter.Name.Substring(2);
                // The next converter's name, wrapping to the first at the end, serves as the
                // foreign name. With three converters, index 2 is checked against index 0.
                string other = converters[(i + 1) % converters.Count].Name.Substring(2);
                object mine = converter.Invoke(null, new object[] { Received(own, "{}") });
                // Assert.IsType requires the exact declared return type, not a subclass.
                Assert.IsType(converter.ReturnType, mine);
                Assert.Equal(own, ((MessageBase)mine).MessageName);
                Assert.Null(converter.Invoke(null, new object[] { Received(other, "{}") }));
            }
        }

        /// <summary>
        /// Decodes the body bytes as UTF-8. Callers pass only messages that have a body, since
        /// GetString throws on null bytes.
        /// </summary>
        private static string Body(MessageBase message) => Encoding.UTF8.GetString(new GenericMessage(message).BodyBytes);
    }
}
