/*
 * Names the kinds of processing error, with implicit values 0 to 2.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum ProcessingErrorType
    {
        None, // no error
        Failure,
        [EnumMember(Value = "VnVInvalid")]
        VnVinvalid, // validation/verification failed
    }
}
