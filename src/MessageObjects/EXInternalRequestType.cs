/*
 * Holds one internal request kind, GetConfiguration, with the implicit value 0.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum EXInternalRequestType
    {
        GetConfiguration
    }
}
