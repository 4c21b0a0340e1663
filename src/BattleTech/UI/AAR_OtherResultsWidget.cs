/*
 * Builds the list of contract outcome texts shown after a mission and puts it in a scrolling text
 * box. InitData must run first, because FillInData reads the contract and sim state it stores.
 * FillInData chooses the success or failure result set from the contract state and asks the sim
 * state to describe it. It writes one line per entry, then starts a coroutine that resets the
 * scroll position after the frame ends.
 */
using System.Collections;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class AAR_OtherResultsWidget : MonoBehaviour
    {
        public AAR_OtherResultsWidget()
        {
        }

        public void InitData(Contract theContract, SimGameState theSim)
        {
            this.contract = theContract;
            this.simState = theSim;
        }

        public void FillInData()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Only Complete, Failed and Retreated add text. Any other state leaves the builder
            // empty, so the text box is cleared rather than left showing old results.
            switch (this.contract.State)
            {
                case Contract.ContractState.Complete:
                {
                    var resultDescriptionEntries =
                        this.simState.BuildSimGameResults(this.contract.Override.OnContractSuccessResults,
                            this.contract.GameContext, default(SimGameStatDescDef.DescriptionTense?), null);
                    // The entry list is null-checked because no entries means no lines are added,
                    // not an error.
                    if (resultDescriptionEntries != null)
                    {
                        foreach (ResultDescriptionEntry resultDescriptionEntry in resultDescriptionEntries)
                        {
                            stringBuilder.AppendLine(resultDescriptionEntry.Text);
                        }
                    }

                    break;
                }
                case Contract.ContractState.Failed:
                // A retreat counts as a failure here and shows the same failure results.
                case Contract.ContractState.Retreated:
                {
                    var resultDescriptionEntries =
                        this.simState.BuildSimGameResults(this.contract.Override.OnContractFailureResults,
                            this.contract.GameContext, default(SimGameStatDescDef.DescriptionTense?), null);
                    if (resultDescriptionEntries != null)
                    {
                        foreach (ResultDescriptionEntry resultDescriptionEntry in resultDescriptionEntries)
                        {
                            stringBuilder.AppendLine(resultDescriptionEntry.Text);
                        }
                    }

                    break;
                }
            }

            this.resultsText.text = stringBuilder.ToString();
            // The scroll reset is deferred to the coroutine so it does not run before the new text
            // has been laid out.
            base.StartCoroutine(this.EndOfFrameScrollBarMovement());
        }

        private IEnumerator EndOfFrameScrollBarMovement()
        {
            // Waiting for the end of the frame lets this frame's layout take in the new text
            // before the scroll position is set.
            yield return new WaitForEndOfFrame();
            // In a Unity ScrollRect a vertical normalized position of 0 is the bottom of the
            // content.
            this.scrollbarArea.verticalNormalizedPosition = 0f;
        }

        private Contract contract;

        private SimGameState simState;

        [SerializeField]
        private TextMeshProUGUI resultsText;

        [SerializeField]
        private ScrollRect scrollbarArea;
    }
}
