using System.Collections.Generic;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the info of a processed data.
        /// </summary>
        public class ProcessedDataItem
        {
            /// <summary>
            /// Deserialization uses this constructor. ItemOffset is a long index over the whole
            /// batch, so it does not restart at zero for each group or channel. ElementType is a
            /// plain string, not an enum, so any text passes deserialization, not only Group,
            /// Channel, Waveform or Item. Consumers comparing it must handle other values and null.
            /// Empty DataLink or Folder values are expected in the cases their descriptions name.
            /// </summary>
            [JsonConstructor]
            public ProcessedDataItem()
            {
            }
            /// <summary>
            /// The offset of the data item.  This is the overal index of the data item
            /// in the batch.
            /// </summary>
            public long ItemOffset { get; set; }
            /// <summary>
            /// The element type for the data item.  This can be Group, Channel, Waveform or Item.
            /// </summary>
            public string ElementType { get; set; }
            /// <summary>
            /// The underlying TDM Id for the data item.  This can be used for custom metadata, context etc.
            /// </summary>
            public string Id { get; set; }
            /// <summary>
            /// The name of the data item.  This is identical to the name of the processed data if the processed
            /// data is at the group, channel or waveform level.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// The location in the data source at which the data item is stored.  This location
            /// is blank if only Channel groups and channels are being communicated.
            /// </summary>
            public string DataLink { get; set; }
            /// <summary>
            /// The folder where the plugin file is stored.  This value may be blank
            /// if for the overall data plugin.
            /// </summary>
            public string Folder { get; set; }
            /// <summary>
            /// The plugin file name.
            /// </summary>
            public string FileName { get; set; }
            /// <summary>
            /// The plugin name of the data source.
            /// </summary>
            public string DataPluginName { get; set; }
            /// <summary>
            ///The channel group name.
            /// </summary>
            public string ChannelGroupName { get; set; }
            /// <summary>
            /// The associated channel name if there is one.
            /// </summary>
            public string ChannelName { get; set; }
        };

        /// <summary>
        /// Class representing the processed data to be sent from the Interactive Analysis
        /// to other clients.
        /// </summary>
        public class ProcessedData
        {
            /// <summary>
            /// Items stays null, not empty, when the JSON has no Items field, so iterating it needs
            /// a null check; an empty JSON array gives an empty list. SourceType takes the enum's
            /// zero value when omitted. ConnectionString may be null for sources that have none.
            /// </summary>
            [JsonConstructor]
            public ProcessedData()
            {
            }
            /// <summary>
            /// The TDM datastore name of the processed data.
            /// </summary>
            public string DataSourceName { get; set; }
            /// <summary>
            /// The plugin name of the data source.
            /// </summary>
            public string PluginName { get; set; }
            /// <summary>
            /// The DataSourceType for the processed data.  This may be TDMStreaming, TDMS and others.
            /// </summary>
            public DataSourceType SourceType { get; set; }
            /// <summary>
            /// The connection string to the data source if any.
            /// </summary>
            public string ConnectionString { get; set; }
            /// <summary>
            /// A list of ProcessedDataItem that are output to the data store
            /// </summary>
            public List<ProcessedDataItem> Items { get; set; }
        }
    }
}
