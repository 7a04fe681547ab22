namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentServiceMessages
{
    /// <summary>
    /// TDM Server operations enumerator.
    /// </summary>
    public enum TDMServerOperation
    {
        /// <summary>
        /// Ping.
        /// </summary>
        Ping = 1,
        /// <summary>
        /// Get server product &amp; file versions.
        /// </summary>
        GetAbout = 2,
        /// <summary>
        /// Get all logging minimum importance levels
        /// for one or for all processes and for one or for all containers.
        /// </summary>
        GetActiveLogging = 3,
        /// <summary>
        /// Set minimum importance levels to one or to all containers
        /// in the process specified by pid or executableName. If no process
        /// specified (neither pid nor name) sets all containers in all processes.
        /// </summary>
        SetActiveLogging = 4,
        /// <summary>
        /// Get the list of logfiles matching the search criteria.
        /// </summary>
        GetLogfile = 5,
        /// <summary>
        /// Delete the logfiles matching the search criteria.
        /// </summary>
        DeleteLogfile = 6,
        /// <summary>
        /// Add custom configuration item settings.
        /// </summary>
        AddCustomConfig = 7,
        /// <summary>
        /// Get the Server version, multicast information and common folders.
        /// </summary>
        GetServerInfo = 8,
        /// <summary>
        /// Download logfiles in a ZIP-archive.
        /// </summary>
        DownloadLogfile = 9
    }
}
