/*
 * Turns generic message-bus messages into the typed TDM_NodeAgentService request and response
 * objects, and registers the LabVIEW body conversions for those same two message names. Each
 * extension method checks the generic message's name and wraps the message only when the name
 * matches exactly; otherwise it returns null. The exported conversion class pairs each of the two
 * names with that message type's ToLv and FromLv methods, using the same name strings as the
 * extension methods.
 */
using NationalInstruments.Custom.MessageLibrary.MessageObjects;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.TDMServerMessageLibraryMessages;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Newtonsoft.Json.Converters;

public static class MessageLibraryTDMServerMessageLibraryMessagesMessageExtensions
{
    /// <summary>
    /// The name comparison is exact and case-sensitive. A generic message named
    /// "TDM_NodeAgentServiceTDMServerWebServiceResponse" yields null here, and a null generic
    /// throws when MessageName is read.
    /// </summary>
    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceTDMServerWebServiceRequest ToTDM_NodeAgentServiceTDMServerWebServiceRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
        if (generic.MessageName != "TDM_NodeAgentServiceTDMServerWebServiceRequest")
        {
            return null;
        }
        return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceTDMServerWebServiceRequest(generic);
    }

    /// <summary>
    /// Mirrors the request converter. A request-named message returns null here instead of being
    /// wrapped.
    /// </summary>
    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceTDMServerWebServiceResponse ToTDM_NodeAgentServiceTDMServerWebServiceResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
        if (generic.MessageName != "TDM_NodeAgentServiceTDMServerWebServiceResponse")
        {
            return null;
        }
        return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceTDMServerWebServiceResponse(generic);
    }
}

namespace NationalInstruments.Custom.MessageLibrary.MessageObjects
{
    class Dummy
    {
    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDMServerMessageLibraryMessages.LvConversion
{
    /// <summary>
    /// The MEF export lets a composition container that imports ILvConversion find this list.
    /// </summary>
    [Export(typeof(ILvConversion))]
    public class MessageLibraryLvConversion : ILvConversion
    {
        /// <summary>
        /// Static and built once. Each key must equal the MessageName string the extension methods
        /// check, and Conversions exposes this list instance itself.
        /// </summary>
        private static readonly List<KeyValuePair<string, MessageConversion>> ConversionList = new List<KeyValuePair<string, MessageConversion>>(new[]
            {new KeyValuePair<string, MessageConversion>("TDM_NodeAgentServiceTDMServerWebServiceRequest", new MessageConversion(TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceTDMServerWebServiceRequest.ToLv, TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceTDMServerWebServiceRequest.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_NodeAgentServiceTDMServerWebServiceResponse", new MessageConversion(TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceTDMServerWebServiceResponse.ToLv, TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceTDMServerWebServiceResponse.FromLv))});

        /// <inheritdoc />
        public IEnumerable<KeyValuePair<string, MessageConversion>> Conversions => ConversionList;
    }
}
