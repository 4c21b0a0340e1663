/*
 * Picks tooltip content from the current state of a ZENVORIA button. Awake copies the serialized
 * list of state entries into a dictionary keyed by ButtonState. GetMode, GetTooltipObject and
 * GetPrefabOverride then look up the button's current State in that dictionary. Each lookup falls
 * back differently when no entry matches, and SetStateDataForButtonState can add or replace
 * entries at runtime.
 */
using System.Collections.Generic;
using UnityEngine;


namespace BattleTech.UI.Tooltips
{
    
    //Subclass of ZENVORIAToolTip that can hold multiple ZENVORIAToolTipElements.
	//This is pretty much all about storing the right element / choosing the correct toolTip element to display from the state of the ZENVORIA button
	public class ZENVORIATooltipZENVORIAButton : ZENVORIATooltip
    {
        [SerializeField]
        ZENVORIAButtonBase zenvoriaButton;
        [SerializeField]
        List<StateEntry> stateTooltipData;
        
        /// <summary>
        /// Filled from stateTooltipData in Awake and by SetStateDataForButtonState. It holds one
        /// entry per ButtonState.
        /// </summary>
        Dictionary<ButtonState, ZENVORIATooltipStateData> runtimeTooltipData = new Dictionary<ButtonState, ZENVORIATooltipStateData>();

        [System.Serializable]
        public class StateEntry
        {
            public ButtonState buttonState;
            public ZENVORIATooltipStateData tooltipStateData;
        }

        
        protected override void Awake()
        {
            base.Awake();

            // A state that appears twice in the list keeps its later entry. Entries set through
            // SetStateDataForButtonState before Awake are overwritten for any state that is also
            // listed here.
            foreach (StateEntry entry in stateTooltipData)
            {
                runtimeTooltipData[entry.buttonState] = entry.tooltipStateData;
            }
        }
        
        protected override ZENVORIATooltipStateData.Mode GetMode()
        {
            if (zenvoriaButton == null)
            {
                Debug.LogError("NO ZENVORIA BUTTON SET");
                return base.GetMode();
            }

            ZENVORIATooltipStateData thisData = null;
            if (runtimeTooltipData.TryGetValue(zenvoriaButton.State, out thisData))
            {
                // A state with no entry falls through to the base mode below.
                return thisData.CurrentMode;
            }
            
            return base.GetMode();
        }

        protected override object GetTooltipObject()
        {
            object obj = null;
            if (zenvoriaButton == null)
            {
                Debug.LogError("NO ZENVORIA BUTTON SET");
                return base.GetTooltipObject();
            }

            // The base tooltip object is used only when no state data exists at all. Once any
            // entry exists, a state with no entry yields null instead.
            if (runtimeTooltipData.Count == 0)
            {
                obj = base.GetTooltipObject();
            }
            else
            {
                ZENVORIATooltipStateData thisData = null;
                if (runtimeTooltipData.TryGetValue(zenvoriaButton.State, out thisData))
                {
                    obj = thisData.GetTooltipObject();
                }
            }

            return obj;
        }

        protected override string GetPrefabOverride()
        {
            string overridePrefab = null;
            if(zenvoriaButton == null)
            {
                Debug.LogError("NO ZENVORIA BUTTON SET");
                return base.GetPrefabOverride();
            }

            ZENVORIATooltipStateData thisData = null;
            // With no entry for the current state, including when the dictionary is empty, the
            // result is null rather than the base override.
            if( runtimeTooltipData.TryGetValue(zenvoriaButton.State, out thisData))
            {
                overridePrefab = thisData.GetPrefabOverride();
            }

            return overridePrefab;
        }

        /// <summary>
        /// Adds the entry or replaces the one for that state. The replaced data is not cleared.
        /// </summary>
        public void SetStateDataForButtonState( ButtonState buttonState, ZENVORIATooltipStateData stateData)
        {
            runtimeTooltipData[buttonState] = stateData;
        }

        public override void ClearObjects()
        {
            base.ClearObjects();
            // Clears every registered state's data, not only the data for the current state.
            foreach(KeyValuePair<ButtonState,ZENVORIATooltipStateData> entry in runtimeTooltipData)
            {
                entry.Value.ClearObjects();
            }
        }


    }
}
