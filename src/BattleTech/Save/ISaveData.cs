/*
 * Save data identified by a settable FileID string.
 */
namespace BattleTech.Save
{
    public interface ISaveData
    {
        string FileID { get; set; }
    }
}
