using System;

namespace NationalInstruments.TDM.Processing.Utils.Exceptions
{
    /// <summary>
    /// A failure in the processing services' own objects: where it happened, what kind of failure
    /// it is, and what went wrong.
    /// </summary>
    public class ProcessingException : Exception
    {
        public ProcessingException(string source, string reason, string message)
            : this(source, reason, message, null)
        {
        }

        public ProcessingException(string source, string reason, string message, Exception innerException)
            : base(string.Format("{0} ({1}): {2}", source, reason, message), innerException)
        {
        }
    }
}
