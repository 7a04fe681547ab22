using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils.Exceptions;
using System;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// Status and error code for a batch processing job.
    /// </summary>
    public class BatchStatus
    {
        /// <summary>
        /// Ctor function. Default ctor must not be used. BatchStatus always has to be created via provided create functions!
        /// </summary>
        [JsonConstructor]
        public BatchStatus()
        {
        }

        /// <summary>
        /// Detailed status code.
        /// </summary>
        public BatchStatusCode Code { get; set; }

        /// <summary>
        /// Description of status code. 
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// Error in human readable form.
        /// </summary>
        public String ErrorText { get; set; }

        /// <summary>
        /// Provides direct access to the target session/run to which this item relates.
        /// </summary>
        public GuidString ErrorGuid { get; set; }

        /// <summary>
        /// Creates a BatchStatus Object with status success.
        /// </summary>
        /// <returns>The created object.</returns>
        public static BatchStatus CreateSuccessObj()
        {
            // Every text field starts as an empty string rather than null, so readers of a fresh
            // status need no null checks. ErrorGuid wraps Guid.Empty.
            BatchStatus status = new BatchStatus()
            {
                Code = BatchStatusCode.Success,
                Description = String.Empty,
                ErrorText = String.Empty,
                ErrorGuid = new GuidString(System.Guid.Empty)
            };
            return status;
        }

        /// <summary>
        /// Creates a BatchStatus Object with status failure.
        /// </summary>
        /// <returns>The created object.</returns>
        public static BatchStatus CreateFailureObj()
        {
            // Same as the success object except for Code. The text fields and ErrorGuid are left
            // for the caller to fill in after creation.
            BatchStatus status = new BatchStatus()
            {
                Code = BatchStatusCode.Failure,
                Description = String.Empty,
                ErrorText = String.Empty,
                ErrorGuid = new GuidString(System.Guid.Empty)
            };
            return status;
        }
    }
}
