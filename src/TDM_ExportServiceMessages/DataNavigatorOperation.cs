namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ExportServiceMessages
{
    /// <summary>
    /// Defines data navigator operations.
    /// </summary>
    public enum DataNavigatorOperation
    {
        /// <summary>
        /// Check service endpoints.
        /// </summary>
        Ping = 1,

        /// <summary>
        /// Get service details (versions).
        /// </summary>
        GetAbout = 2,

        /// <summary>
        /// Get data prepocessors list.
        /// </summary>
        GetDataSourcesList = 3,

        /// <summary>
        /// Get data prepocessor by name.
        /// </summary>
        GetDataSource = 4,

        /// <summary>
        /// Get exports list.
        /// </summary>
        GetExportsList = 5,

        /// <summary>
        /// Create export.
        /// </summary>
        CreateExport = 6,

        /// <summary>
        /// Delete exports.
        /// </summary>
        DeleteExports = 7,

        /// <summary>
        /// Get export's metadata.
        /// </summary>
        GetExportMetadata = 8,

        /// <summary>
        /// Download export.
        /// </summary>
        DownloadExport = 9
    }
}
