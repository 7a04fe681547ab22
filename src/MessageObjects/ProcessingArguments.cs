using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// This object is automatically created when a message is handled by an application.
    /// The application linked the specific message to the data.
    /// The ProcessingArguments object may be used by the application afterwards for example to send messages with the same data.
    /// </summary>
    public class ProcessingArguments
    {
        /// <summary>
        /// OrgModeling uses JSON.Net for serialization.
        /// The JSON.Net serializer uses a constructor to create a new instance during deserialization.
        /// If there is a public default constructor this constructor is used, otherwise it tries to find required properties and generate a constructor with e.g. needed references for serialized objects.
        /// JsonConstructor attribute can used to define a dedicated constructor.
        /// </summary>
        [JsonConstructor]
        public ProcessingArguments()
        {
        }

        /// <summary>
        /// The view ID of the data in the data source as reported by TDMDataServ.
        /// Or -1 if this parameter is not set.
        /// </summary>
        public long FileViewId { get; set; }

        /// <summary>
        /// Path (directory) to the data inside the data source.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Unique name of the UFP plugin assigned to the data in TDM Data Services.
        /// </summary>
        public string DataPlugin { get; set; }

        /// <summary>
        /// Absolute path to the root of an export folder (or sandbox). Has to be set together with ExportRelativePath (otherwise normal behavior will be used).
        /// ExportRootPath + ExportRelativePath = absolute path for export output.
        /// </summary>
        public string ExportRootPath { get; set; }

        /// <summary>
        /// Relative path to the root. Has to be set together with ExportRootPath (otherwise normal behavior will be used).
        /// ExportRootPath + ExportRelativePath = absolute path for export output.
        /// </summary>
        public string ExportRelativePath { get; set; }

        /// <summary>
        /// Name of the exported file.
        /// </summary>
        public string ExportFileName { get; set; }

        /// <summary>
        /// Conflict resolution strategy defining behavior for an existing target file.
        /// -1 = Automatic: Will apply default behavior for the respective app.
        /// 0 = Fail: Processing marked as failed (default).
        /// 1 = Replace: Replace existing file with the new content.
        /// 2 = Rename: Will try new names to avoid overwriting existing files and converts copies to files or folders.
        /// </summary>
        public int ExportConflictStrategy { get; set; }
    }
}
