/*
 * Keeps per-plot variant choices as pairs of names that are written to save games, and looks them
 * up by plot name. PlotOverrideEntry writes its two strings to a SerializationStream and reads
 * them back in the same order. PlotParent.OverridePlots uses PlotOverride's list to decide which
 * variant each plot shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using UnityEngine;
using ZENVORIA.Util;
using BattleTech.Serialization;

namespace BattleTech
{
    [Serializable]
    [SerializableContract("PlotOverrideEntry")]
    public class PlotOverrideEntry : ISaveable
    {
        [SerializableMember(SerializationTarget.SaveGame)]
        public string plotName;
        [SerializableMember(SerializationTarget.SaveGame)]
        public string plotVariant;

        public bool ShouldSave()
        {
            return true;
        }

        /// <summary>
        /// The reported size is the storage space of both strings, matching exactly what Save
        /// writes.
        /// </summary>
        public int Size()
        {
            int size = 0;
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.plotName);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.plotVariant);

            return size;
        }

        /// <summary>
        /// The write order must match the read order in Load, or the two fields would be swapped on
        /// loading.
        /// </summary>
        public void Save(SerializationStream stream)
        {
            stream.PutString(this.plotName);
            stream.PutString(this.plotVariant);
        }

        public void Load(SerializationStream stream)
        {
            this.plotName = stream.GetString();
            this.plotVariant = stream.GetString();
        }

        public void LoadComplete()
        {
        }
    }

    public class PlotOverride : MonoBehaviour
    {
        [HideInInspector]
        public List<PlotOverrideEntry> plotOverrideEntryList = new List<PlotOverrideEntry>();

        /// <summary>
        /// Returns the first entry whose plotName matches exactly; later duplicates are never
        /// reached, and null means no override exists.
        /// </summary>
        public PlotOverrideEntry GetPlotOverrideEntryByName(string plotName)
        {
            PlotOverrideEntry retVal = null;
            for (int i = 0; i < this.plotOverrideEntryList.Count; i++)
            {
                if (this.plotOverrideEntryList[i].plotName == plotName)
                {
                    retVal = this.plotOverrideEntryList[i];
                    break;
                }
            }
            return retVal;
        }
    }
}
