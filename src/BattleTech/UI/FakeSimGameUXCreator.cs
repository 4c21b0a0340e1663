/*
 * Sets up the sim game currency display without the normal sim game startup flow: Start takes the
 * current simulation, sets it to the jump point travel state if one exists, and then builds the
 * display itself.
 */
using UnityEngine;

namespace BattleTech.UI
{
    public class FakeSimGameUXCreator : MonoBehaviour
    {
        private SimGameState sim;

        private SGCurrencyDisplay cBills;

        private void Start()
        {
            sim = UnityGameInstance.BattleTechGame.Simulation;
            if (sim != null)
            {
                sim.TravelManager.SetTravelState(SimGameTravelStatus.AT_JUMP_POINT, false);
            }
            // Called directly with a null message, because nothing here waits for the real
            // initialize message.
            OnSimGameInitializeComplete(null);
        }

        public void OnSimGameInitializeComplete(MessageCenterMessage message)
        {
            cBills =
                ZENVORIA.LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<SGCurrencyDisplay>(string.Empty, true);
            cBills.Init(sim);
        }
    }
}
