using Newtonsoft.Json;

using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices
{
    /// <summary>
    /// Represents type of a notification about change in a data element.
    /// </summary>
    public enum DataElementChangeType
    {
        /// <summary>
        /// Data element was added.
        /// </summary>
        Added = 1,
        /// <summary>
        /// Data element was modified.
        /// </summary>
        Modified = 2,
        /// <summary>
        /// Data element was deleted.
        /// </summary>
        Deleted = 3
    }

    /// <summary>
    /// Data area type.
    /// </summary>
    public enum DataAreaType
    {
        /// <summary>
        /// File ingestion service.
        /// </summary>
        FileIngestionService = 1
    }

    /// <summary>
    /// Different kinds of ingestion services' file transfer type.
    /// </summary>
    public enum FileTransferType
    {
        /// <summary>
        /// File transfer using standard UNC paths.
        /// </summary>
        [EnumMember(Value = "UNC")]
        Unc = 1,

        /// <summary>
        /// File transfer using file service operations.
        /// </summary>
        FileService = 2
    }
}
