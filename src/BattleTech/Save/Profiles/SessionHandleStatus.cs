/*
 * Session handle progress: NotStarted, Failed or Aborted, several completion stages, and waiting
 * for a callsign.
 */
namespace BattleTech.Save.Profiles
{
    public enum SessionHandleStatus
    {
        NotStarted,
        Failed,
        Aborted,
        Completed,
        OPSComplete,
        BTSComplete,
        OPSProfileComplete,
        WaitingForCallsign
    }
}
