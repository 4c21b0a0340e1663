/*
 * A drop zone for strings that accepts every drop, logs each received string, and supplies the
 * fixed text "Test" when a drag begins.
 */
namespace BattleTech.UI
{
    public class ZENVORIADragDropZone : ZENVORIACustomDragDropZone<string>
    {
        public override bool ValidDropZone()
        {
            return true;
        }

        public override void ReceiveDropHandle(string data)
        {
            UnityEngine.Debug.Log("Received data: " + data);
        }

        public override string GetDataOnBeginDrag()
        {
            return "Test";
        }
    }
}
