using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Holds a map's encounter layers (its children) and which one is played: only the selected
    /// layer's object is active.
    /// </summary>
    public class EncounterLayerParent : MonoBehaviour
    {
        public EncounterLayerData[] EncounterLayerList = new EncounterLayerData[0];

        [SerializeField]
        private int selectedEncounterLayerIndex;

        public int SelectedEncounterLayerIndex
        {
            get { return this.selectedEncounterLayerIndex; }
        }

        private void Awake()
        {
            if (this.EncounterLayerList == null || this.EncounterLayerList.Length == 0)
            {
                this.EncounterLayerList = this.GetComponentsInChildren<EncounterLayerData>(true);
            }
        }

        /// <summary>
        /// Selects the layer at index (activating it and deactivating the others) and returns it;
        /// an index off the list selects nothing and returns null.
        /// </summary>
        public EncounterLayerData SelectEncounterLayerByIndex(int index)
        {
            if (index < 0 || index >= this.EncounterLayerList.Length)
            {
                return null;
            }
            this.selectedEncounterLayerIndex = index;
            for (int i = 0; i < this.EncounterLayerList.Length; i++)
            {
                if (this.EncounterLayerList[i] != null)
                {
                    this.EncounterLayerList[i].gameObject.SetActive(i == index);
                }
            }
            return this.EncounterLayerList[index];
        }

        public EncounterLayerData GetSelectedEncounterLayerData()
        {
            if (this.selectedEncounterLayerIndex < 0 || this.selectedEncounterLayerIndex >= this.EncounterLayerList.Length)
            {
                return null;
            }
            return this.EncounterLayerList[this.selectedEncounterLayerIndex];
        }
    }
}
