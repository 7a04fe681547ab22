/*
 * Names four value types: Double 0, Int 1, String 2 and Bool 3.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DataType
    {
        Double = 0,
        Int = 1,
        String = 2,
        Bool = 3,
    }
}
