/*
 * Defines a named lance size with a C-Bill cap and builds a display label from the two. It also
 * offers four default sizes, handed out as fresh copies. Name and MaxCBills carry the
 * serialization attributes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BattleTech.UI;
using BattleTech.UI.TMProWrapper;
using DG.Tweening;
using ZENVORIA;
using ZENVORIA.Data;
using BattleTech.Data;
using BattleTech.Serialization;
using Newtonsoft.Json;

namespace BattleTech
{
    [SerializableContract("Lance Size Definition")]
    public class LanceSizeDef
    {
        public LanceSizeDef(string name, int maxCbills)
        {
            this.MaxCBills = maxCbills;
            this.Name = name;
        }

        private LanceSizeDef()
        {
        }

        /// <summary>
        /// Shared static defaults; never returned directly.
        /// </summary>
        private static readonly List<LanceSizeDef> _defaultDefinitions = new List<LanceSizeDef>()
        {
            new LanceSizeDef("Clash", 15000000),
            new LanceSizeDef("Battle", 20000000),
            new LanceSizeDef("War", 25000000),
            new LanceSizeDef("Unlimited", 999999999)
        };

        /// <summary>
        /// Builds new instances on each call, so callers can edit the returned definitions without
        /// changing the shared defaults.
        /// </summary>
        public static List<LanceSizeDef> DefaultDefinitions
        {
            get
            {
                var results = new List<LanceSizeDef>();
                foreach(var lanceSize in _defaultDefinitions)
                {
                    results.Add(new LanceSizeDef(lanceSize.Name, lanceSize.MaxCBills));
                }

                return results;
            }
        }

        [SerializableMember(SerializationTarget.All)]
        public string Name { get; set; }

        [SerializableMember(SerializationTarget.All)]
        public int MaxCBills { get; set; }

        public string DisplayName
        {
            get
            {
                // Unlimited is shown by name alone, with no C-Bill figure.
                if (this.Name == "Unlimited")
                {
                    return this.Name;
                }

                var cbillString = MaxCBills.ToString();
                // Only caps strictly above one million are shortened; exactly 1000000 stays as the
                // plain number.
                if(MaxCBills > 1000000)
                {
                    // Divides as a float and rounds to two decimals: 15000000 gives 15M, 2500000
                    // gives 2.5M and 1234567 gives 1.23M.
                    cbillString = (System.Math.Round((double)(MaxCBills / 1000000f), 2)).ToString() + "M";
                }

                return $"{this.Name} ({cbillString})";
            }
        }

        /// <summary>
        /// Returns the label, so it appears wherever the object is turned into text.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }
}
