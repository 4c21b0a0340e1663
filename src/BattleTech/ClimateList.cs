/*
 * Wraps a list of ClimateDef entries as one JSON document, so a whole collection of climates is
 * written or read in a single call.
 */
using BattleTech.UI;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace BattleTech
{
    public class ClimateList : IJsonTemplated
    {
        /// <summary>
        /// Empty by default, so a new instance can be appended to without a null check.
        /// </summary>
        public List<ClimateDef> climateDefList = new List<ClimateDef>();

        public ClimateList()
        {
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ClimateList>(this);
        }

        public void FromJSON(string json)
        {
            // Fills this existing instance in place rather than returning a new one, so the caller
            // must construct the list first.
            JSONSerializationUtility.FromJSON<ClimateList>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ClimateList>(new ClimateList());
        }
    }
}
