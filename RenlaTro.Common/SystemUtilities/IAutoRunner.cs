/*
 * Turns running the program at logon on or off.
 */
namespace RenlaTro.Common.SystemUtilities
{
    public interface IAutoRunner
    {
        void ConfigureAutoRun(bool isAutoRun);
    }
}
