/*
 * Tests the diagnostics and notification message families by wrapping typed messages in
 * GenericMessage and converting them back, then checking routing, correlation, exact body text and
 * log strings. The request/response tests answer a converted request and expect the reply to route
 * to its ReplyTo with its CorrelationId. Other tests pin wire keys and enum names, check messages
 * that have no body, and confirm that converters return null for neighbouring message names.
 * Received builds an arriving message where null json means no body, and Body decodes a wrapped
 * message's body as UTF-8.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;
using Xunit;

namespace MessageLibrary.Tests
{
    /// <summary>Jobs 8 and 9: the diagnostics and notification service messages.</summary>
    public class DiagnosticsNotificationMessageTests
    {
        /// <summary>
        /// A null json becomes null body bytes, the same form a bodyless message takes when
        /// wrapped.
        /// </summary>
        private static GenericMessage Received(string name, string json) =>
            new GenericMessage(new MessageHeader(name, "application/json", "svc-in") { ReplyTo = "svc-reply", CorrelationId = "c-1" },
                json == null ? null : Encoding.UTF8.GetBytes(json));

        /// <summary>
        /// Callers pass only messages that have a body, since GetString throws on null bytes.
        /// </summary>
        private static string Body(GenericMessage message) => Encoding.UTF8.GetString(message.BodyBytes);

        [Fact]
        public void DiagnosticsFilePartRequestIsAnsweredWithTheFilePart()
        {
            var header = new CustomHeader(Guid.NewGuid());
            var fileId = new GuidString(Guid.NewGuid());
            // Offset 65536 and NumBytes 3 are distinct values, so swapping the two fields would be
            // caught after the round trip.
            var request = new TDM_DiagnosticsGetDiagnosticFilePartRequest(header, fileId, 65536, 3);
            request.ReplyTo = "svc-reply";
            request.CorrelationId = "c-1";

            TDM_DiagnosticsGetDiagnosticFilePartRequest received = new GenericMessage(request).ToTDM_DiagnosticsGetDiagnosticFilePartRequest();
            Assert.Equal(fileId.Value, received.DiagnosticFileId.Value);
            Assert.Equal(65536, received.Offset);
            Assert.Equal(3, received.NumBytes);
            Assert.Equal(header.CorrelationGuid, received.CustomHeader.CorrelationGuid);

            // The reply echoes the file id, offset and length from the request and adds the EoF
            // flag and the data bytes.
            var reply = new TDM_DiagnosticsGetDiagnosticFilePartResponse(received, received.CustomHeader, received.DiagnosticFileId,
                received.Offset, received.NumBytes, true, new byte[] { 7, 8, 9 });
            GenericMessage travelling = new GenericMessage(reply);
            Assert.Equal("svc-reply", travelling.Header.RoutingParam);
            Assert.Equal("c-1", travelling.Header.CorrelationId);
            TDM_DiagnosticsGetDiagnosticFilePartResponse answer = travelling.ToTDM_DiagnosticsGetDiagnosticFilePartResponse();
            Assert.Equal(fileId.Value, answer.DiagnosticFileId.Value);
            Assert.Equal(65536, answer.Offset);
            Assert.True(answer.EoF);
            // Data is a byte array compared element by element after the round trip.
            Assert.Equal(new byte[] { 7, 8, 9 }, answer.Data);
            Assert.Null(answer.Error);
            // The log string is checked for the numeric fields and EoF in that order.
            Assert.Contains("Offset=65536 | NumBytes=3 | EoF=True", answer.GetBodyLogString());

            // The error reply is a different response type built from the same received request,
            // which serves only as the source of ReplyTo and CorrelationId.
            var failed = new GenericMessage(new TDM_DiagnosticsGetLogFilesSizeResponse(received, new Error(5, "log folder missing")))
                .ToTDM_DiagnosticsGetLogFilesSizeResponse();
            Assert.Equal("c-1", failed.CorrelationId);
            Assert.Equal(5, failed.Error.Code);
            Assert.Equal("log folder missing", failed.Error.Message);
            Assert.Equal(0, failed.SizeInBytes);
        }

        [Fact]
        public void NotificationSubscribeRequestIsAnsweredWithTheSubscriptionId()
        {
            // The wire key is lower-case "component", and the enum member name DataFinder maps
            // directly.
            TDM_NotificationSubscribeRequest received = Received("TDM_NotificationSubscribeRequest", "{\"component\":\"DataFinder\"}")
                .ToTDM_NotificationSubscribeRequest();
            Assert.Equal(Component.DataFinder, received.Component);
            Assert.Equal("Component=DataFinder | ", received.GetBodyLogString());

            GenericMessage travelling = new GenericMessage(new TDM_NotificationSubscribeResponse(received, "sub-42"));
            Assert.Equal("svc-reply", travelling.Header.RoutingParam);
            // The subscribe reply's body holds only subscriptionId, with no CustomHeader key.
            Assert.Equal("{\"subscriptionId\":\"sub-42\"}", Body(travelling));
            TDM_NotificationSubscribeResponse answer = travelling.ToTDM_NotificationSubscribeResponse();
            Assert.Equal("c-1", answer.CorrelationId);
            Assert.Equal("sub-42", answer.SubscriptionId);

            // The subscriber later unsubscribes with the id it got back.
            var unsubscribe = new GenericMessage(new TDM_NotificationUnsubscribeRoutedMessage(answer.SubscriptionId));
            // A routed message built without a requester goes to the service name rather than to a
            // reply address.
            Assert.Equal("TDM_Notification", unsubscribe.Header.RoutingParam);
            Assert.Equal("sub-42", unsubscribe.ToTDM_NotificationUnsubscribeRoutedMessage().SubscriptionId);

            // Converted from a freshly wrapped request, so ReplyTo and CorrelationId are set by
            // hand before the request is answered.
            var status = new GenericMessage(new TDM_NotificationSubscriptionStatusRequest(Component.Federation)).ToTDM_NotificationSubscriptionStatusRequest();
            Assert.Equal(Component.Federation, status.Component);
            status.ReplyTo = "svc-reply";
            status.CorrelationId = "c-2";
            var failed = new GenericMessage(new TDM_NotificationSubscriptionStatusResponse(status, new Error(404, "unknown component")))
                .ToTDM_NotificationSubscriptionStatusResponse();
            Assert.Equal("c-2", failed.CorrelationId);
            Assert.Equal(404, failed.Error.Code);
            // The error reply carries no status, so IsSubscriptionActive reads as false.
            Assert.False(failed.IsSubscriptionActive);
        }

        /// <summary>
        /// Converters match the header name exactly, so names from the same family or with a shared
        /// prefix still give null.
        /// </summary>
        [Fact]
        public void ConvertersReturnNullForNeighbouringMessageNames()
        {
            GenericMessage subscribed = new GenericMessage(new TDM_NotificationSubscribedBroadcast(Component.General));
            Assert.Null(subscribed.ToTDM_NotificationUnsubscribedBroadcast());
            Assert.Null(subscribed.ToTDM_NotificationSubscribeRequest());
            Assert.Equal(Component.General, subscribed.ToTDM_NotificationSubscribedBroadcast().Component);

            GenericMessage subscribe = Received("TDM_NotificationSubscribeRequest", "{}");
            Assert.Null(subscribe.ToTDM_NotificationSubscriptionStatusRequest());
            Assert.Null(subscribe.ToTDM_NotificationSubscribeResponse());
            Assert.Null(Received("TDM_NotificationUnsubscribedBroadcast", "{}").ToTDM_NotificationUnsubscribeRoutedMessage());

            // GetLoggingConfigurationsRequest shares most of its name with
            // GetActiveLoggingConfigurationRequest and with its own response; only the exact name
            // converts.
            GenericMessage all = Received("TDM_DiagnosticsGetLoggingConfigurationsRequest", "{}");
            Assert.Null(all.ToTDM_DiagnosticsGetActiveLoggingConfigurationRequest());
            Assert.Null(all.ToTDM_DiagnosticsGetLoggingConfigurationsResponse());
            Assert.NotNull(all.ToTDM_DiagnosticsGetLoggingConfigurationsRequest());
            GenericMessage create = Received("TDM_DiagnosticsCreateDiagnosticFileRequest", "{}");
            Assert.Null(create.ToTDM_DiagnosticsGetDiagnosticFileCreationStatusRequest());
            Assert.Null(create.ToTDM_DiagnosticsDeleteDiagnosticFileRequest());
            // Even with no body, a ping request converts only to the request type, not to the
            // response.
            Assert.Null(Received("TDM_DiagnosticsPingRequest", null).ToTDM_DiagnosticsPingResponse());
        }

        /// <summary>
        /// The file id written under DiagnosticFileID in the create reply must read back from that
        /// same body text under each later message's name.
        /// </summary>
        [Fact]
        public void DiagnosticFileIdTravelsUnderOneKeyFromCreateReplyToLaterRequests()
        {
            string id = Guid.NewGuid().ToString();
            var create = Received("TDM_DiagnosticsCreateDiagnosticFileRequest", "{\"CustomHeader\":null}").ToTDM_DiagnosticsCreateDiagnosticFileRequest();
            GenericMessage created = new GenericMessage(new TDM_DiagnosticsCreateDiagnosticFileResponse(create, null, new GuidString(id), "diag.zip"));
            string sentBody = Body(created);
            // GuidString is written as an object holding a Value key.
            Assert.Contains("\"DiagnosticFileID\":{\"Value\":\"" + id + "\"}", sentBody);

            // A client hands the id back in the body of the status, part and delete messages.
            Assert.Equal(id, Received(TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse.Name, sentBody)
                .ToTDM_DiagnosticsGetDiagnosticFileCreationStatusResponse().DiagnosticFileId.Value);
            // The extra DiagnosticFileName and CustomHeader keys in the reused body do not stop
            // the read.
            Assert.Equal(id, Received(TDM_DiagnosticsGetDiagnosticFilePartRequest.Name, sentBody)
                .ToTDM_DiagnosticsGetDiagnosticFilePartRequest().DiagnosticFileId.Value);
            Assert.Equal(id, Received(TDM_DiagnosticsDeleteDiagnosticFileRequest.Name, sentBody)
                .ToTDM_DiagnosticsDeleteDiagnosticFileRequest().DiagnosticFileId.Value);
            // The original wrapped reply still converts and keeps its file name.
            Assert.Equal("diag.zip", created.ToTDM_DiagnosticsCreateDiagnosticFileResponse().DiagnosticFileName);
        }

        [Fact]
        public void NotificationEnumsTravelByTheirWireNames()
        {
            // The components list and properties dictionary travel as a JSON array and object;
            // enum values are written as member names, with an e prefix for the notification type.
            var publish = new TDM_NotificationPublishNotificationRoutedMessage(new List<Component> { Component.AnalysisServer, Component.DataNavigator },
                NotificationType.EserverStatistics, "env-1", new Dictionary<string, string> { { "cpu", "80" } }, true);
            string sent = Body(new GenericMessage(publish));
            // Keys are lower case, including environmentid as one word, and must appear in exactly
            // this order.
            Assert.Equal("{\"components\":[\"AnalysisServer\",\"DataNavigator\"],\"type\":\"eServerStatistics\",\"environmentid\":\"env-1\","
                + "\"properties\":{\"cpu\":\"80\"},\"save\":true}", sent);

            // Reading a peer body maps eExclusiveModeStatusChange back to the member
            // EexclusiveModeStatusChange.
            TDM_NotificationPublishNotificationRoutedMessage read = Received(TDM_NotificationPublishNotificationRoutedMessage.Name,
                "{\"components\":[\"Federation\"],\"type\":\"eExclusiveModeStatusChange\",\"environmentid\":\"env-2\",\"properties\":{},\"save\":false}")
                .ToTDM_NotificationPublishNotificationRoutedMessage();
            Assert.Equal(new[] { Component.Federation }, read.Components);
            Assert.Equal(NotificationType.EexclusiveModeStatusChange, read.Type);
            Assert.Equal("env-2", read.Environmentid);
            Assert.False(read.Save);
            // The log string uses the C# member names and counts the properties instead of listing
            // them.
            Assert.Contains("Type=EexclusiveModeStatusChange | Environmentid=env-2 | Properties.Count=0 | Save=False", read.GetBodyLogString());
            // When properties are missing from the body, the count prints empty rather than 0.
            Assert.Contains("Properties.Count= | ", Received(TDM_NotificationPublishNotificationRoutedMessage.Name, "{\"save\":true}")
                .ToTDM_NotificationPublishNotificationRoutedMessage().GetBodyLogString());
        }

        [Fact]
        public void BodilessMessagesConvertAndRepliesGoToTheRequestsReplyAddress()
        {
            // Requests without parameters travel without a body and still convert.
            var asked = new GenericMessage(new TDM_DiagnosticsGetPerformanceCountersRequest());
            // A parameterless request is routed to the service name.
            Assert.Equal("TDM_Diagnostics", asked.Header.RoutingParam);
            var counters = asked.ToTDM_DiagnosticsGetPerformanceCountersRequest();
            counters.ReplyTo = "svc-reply";
            counters.CorrelationId = "c-3";
            GenericMessage answer = new GenericMessage(new TDM_DiagnosticsGetPerformanceCountersResponse(counters, "{\"cpu\":1}"));
            // The payload is a string, so its quotes are escaped inside the body under the key
            // json.
            Assert.Equal("{\"json\":\"{\\\"cpu\\\":1}\"}", Body(answer));
            TDM_DiagnosticsGetPerformanceCountersResponse countersRead = answer.ToTDM_DiagnosticsGetPerformanceCountersResponse();
            Assert.Equal("{\"cpu\":1}", countersRead.Json);
            Assert.Equal("c-3", countersRead.CorrelationId);

            // A ping and its reply carry no body at all.
            var pong = new GenericMessage(new TDM_DiagnosticsPingResponse(Received(TDM_DiagnosticsPingRequest.Name, null).ToTDM_DiagnosticsPingRequest()));
            // The ping request from Received carries svc-reply and c-1, and the reply inherits
            // both.
            Assert.Equal("svc-reply", pong.Header.RoutingParam);
            Assert.Equal("c-1", pong.ToTDM_DiagnosticsPingResponse().CorrelationId);

            // The web socket message goes back to the subscriber's reply address.
            var socket = new GenericMessage(new TDM_NotificationWebSocketCommunicatorRoutedMessage(counters, "{\"n\":1}"));
            // The web socket message uses the converted counters request as its routing source, so
            // it goes to that request's reply address.
            Assert.Equal("svc-reply", socket.Header.RoutingParam);
            Assert.Equal("{\"n\":1}", socket.ToTDM_NotificationWebSocketCommunicatorRoutedMessage().Json);
        }
    }
}
