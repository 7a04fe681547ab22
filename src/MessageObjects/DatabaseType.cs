/*
 * Names the two database kinds, MySql as 0 and SqlServer as 1.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DatabaseType
    {
        MySql,
        SqlServer,
    }
}
