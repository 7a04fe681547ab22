/*
 * Names four kinds of server instance, with implicit values from 0 (DataFinder) to 3
 * (AnalysisServer).
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum TDMServerInstanceType
    {
        DataFinder,
        FederationServer,
        DataPreprocessor,
        AnalysisServer,
    }
}
