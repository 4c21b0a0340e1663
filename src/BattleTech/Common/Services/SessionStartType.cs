/*
 * Kinds of session start and end an analytics event can mark.
 */
namespace BattleTech.Common.Services
{
    public enum SessionStartType
    {
        GameStarted
    }

    public enum SessionEndType
    {
        GameEnded
    }
}
