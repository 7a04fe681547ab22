/*
 * Publishes a fixed table that pairs message names with MessageConversion entries, exported
 * through MEF as the ILvConversion implementation so a composition container can find it without a
 * direct reference. The table is a static list built once, when the class is first used, and
 * shared by every instance; the Conversions property hands out that same list. Each key names a
 * message type, or one of its nested types after a dot, while both constructor arguments give the
 * full CLR type name, where nested types use the plus sign that reflection type names expect. For
 * example, the key LvProcProgressEvent.Phase maps to ProcProgressEvent+Phase. Every entry passes
 * the same string twice.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.LvConversion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using Skyline.MessageBus.Interfaces;
    using Skyline.MessageBus;
    /// <summary>
    /// Using MEF to export this class as the implementation of ILvConversion
    /// </summary>
    [Export(typeof(ILvConversion))]
    public class MessageLibraryLvConversion : ILvConversion
    {
        /// <summary>
        /// Type conversion list from Labview to .Net counterpart.
        /// If .Net type class is already defined, please set both LabVIEW and .Net as string.
        /// If not defined, please use your .net type class name :)
        /// </summary>
        static readonly List<KeyValuePair<string, MessageConversion>> ConversionList = new List<KeyValuePair<string, MessageConversion>>
        {
            new KeyValuePair<string, MessageConversion>("LvProcProgressEvent", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcProgressEvent", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcProgressEvent")),
            new KeyValuePair<string, MessageConversion>("LvProcProgressEvent.Phase", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcProgressEvent+Phase", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcProgressEvent+Phase")),
            new KeyValuePair<string, MessageConversion>("LvProcProgressEvent.MessageLevel", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcProgressEvent+MessageLevel", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcProgressEvent+MessageLevel")),
            new KeyValuePair<string, MessageConversion>("LvProcProgressEvent.MessageSubLevel", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcProgressEvent+MessageSubLevel", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcProgressEvent+MessageSubLevel")),
            new KeyValuePair<string, MessageConversion>("LvProcStreamConversionRequest", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionRequest", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionRequest")),
            new KeyValuePair<string, MessageConversion>("LvProcStreamConversionRequest.MessageLevel", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionRequest+MessageLevel", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionRequest+MessageLevel")),
            new KeyValuePair<string, MessageConversion>("LvProcStreamConversionDone", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionDone", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionDone")),
            new KeyValuePair<string, MessageConversion>("LvProcStreamConversionRequestBatch", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionRequestBatch", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionRequestBatch")),
            new KeyValuePair<string, MessageConversion>("LvProcStreamConversionRequestBatch.MessageLevel", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionRequestBatch+MessageLevel", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionRequestBatch+MessageLevel")),
            new KeyValuePair<string, MessageConversion>("LvProcStreamConversionDoneBatch", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionDoneBatch", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionDoneBatch")),
            new KeyValuePair<string, MessageConversion>("LvProcStreamConversionStatusBatch", new MessageConversion("NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionStatusBatch", "NationalInstruments.TDM.Processing.MessageLibrary.MessageLibraryMessages.ProcStreamConversionStatusBatch")),
        };

        /// <summary>
        /// Gets the conversions.
        /// </summary>
        /// <value>
        /// The conversions.
        /// </value>
        public IEnumerable<KeyValuePair<string, MessageConversion>> Conversions
        {
            // The static list itself is returned rather than a copy, so every caller and every
            // exported instance sees the same eleven entries in declaration order. The backing
            // store is a List rather than a dictionary, so nothing rejects a repeated key: adding
            // an entry whose key already exists leaves both in the sequence, and which one a
            // consumer uses depends on how it searches. New conversions belong in the initializer
            // above, because it runs once on first use and this getter only exposes what it built.
            get { return ConversionList; }
        }
    }
}
