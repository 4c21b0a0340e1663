/*
 * Save manager outcomes; SUCCESS aliases OK at 0, followed by ERROR and BUSY.
 */
namespace BattleTech.Save.Core
{
    public enum SaveManagerResult
    {
        OK,
        SUCCESS = OK,
        ERROR,
        BUSY
    }
}
