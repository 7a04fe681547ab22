/*
 * Names two kinds of SQL Server authentication, Windows 0 and SqlServer 1.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum SqlServerAuthenticationType
    {
        Windows,
        SqlServer,
    }
}
