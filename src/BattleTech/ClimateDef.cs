/*
 * Holds one climate entry, a tag string plus a set of biome tags, and reads and writes it as JSON
 * through JSONSerializationUtility. GenerateJSONTemplate serializes a newly constructed instance,
 * so the template shows default field values.
 */
using BattleTech.UI;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace BattleTech
{
    public class ClimateDef : IJsonTemplated
    {
        public string climateTag;
        /// <summary>
        /// Starts as an empty TagSet so a new instance, including the template, has no null tag
        /// set.
        /// </summary>
        public TagSet supportedBiomeTags = new TagSet();

        public ClimateDef()
        {
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ClimateDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ClimateDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ClimateDef>(new ClimateDef());
        }
    }
}
