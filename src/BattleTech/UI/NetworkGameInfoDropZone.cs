/*
 * Drag-and-drop zone for network game info. Starting a drag always yields a newly created
 * EnhancedNetworkGameInfo whose Name is a fixed text. The zone always reports itself as a valid
 * drop target.
 */
namespace BattleTech.UI
{
    using BattleTech.Network;
    using UnityEngine;
    
    
    public class NetworkGameInfoDropZone : ZENVORIACustomDragDropZone<EnhancedNetworkGameInfo>
    {
        public NetworkGameInfoDropZone() : 
                base()
        {
        }
        
        public override EnhancedNetworkGameInfo GetDataOnBeginDrag()
        {
            EnhancedNetworkGameInfo game = new EnhancedNetworkGameInfo();
            game.Name = "Test Drag Drop Game";
            return game;
        }
        
        public override void ReceiveDropHandle(EnhancedNetworkGameInfo data)
        {
        }
        
        public override bool ValidDropZone()
        {
            return true;
        }
    }
}
