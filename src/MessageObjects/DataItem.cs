using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// Represents a data item that can be passed as an argument for batch processing jobs
    /// </summary>
    public class DataItem
    {
        /// <summary>
        /// OrgModeling uses JSON.Net for serialization.
        /// The JSON.Net serializer uses a constructor to create a new instance during deserialization.
        /// If there is a public default constructor this constructor is used, otherwise it tries to find required properties and generate a constructor with e.g. needed references for serialized objects.
        /// JsonConstructor attribute can used to define a dedicated constructor.
        /// </summary>
        [JsonConstructor]
        public DataItem()
        {
        }

        /// <summary>
        /// Represents the path to the item in an associated data source.
        /// Could be an relative or absolute path file for file based storages or a path to an item for other storage types.
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// Represents the Id of the ufp-plugin which is able to handle the passed data item.
        /// </summary>
        public string DataPlugin { get; set; }

        /// <summary>
        /// Represents an URI linked to the id of the corresponding <see cref="DataSource"/> object
        /// </summary>
        [JsonProperty("NI_USI_DataLink")]
        public string NiUsiDataLink { get; set; }
    }
}
