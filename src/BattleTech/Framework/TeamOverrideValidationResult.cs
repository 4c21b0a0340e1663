/*
 * Collects one team's validation outcome: its name plus one result per lance. ToString writes the
 * team name on its own line, then each lance result's ToString on the following lines in list
 * order, so an empty list yields just the name line.
 */
using System.Collections.Generic;
using System.Text;
using ZENVORIA.Logging;
using UnityEngine;
using BattleTech;
using BattleTech.Common;
using BattleTech.Data;
using ZENVORIA.Collections;
using ZENVORIA.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BattleTech.Framework
{
	public class TeamOverrideValidationResult
	{
		public string teamName;
		public List<LanceOverrideValidationResult> lanceResultList = new List<LanceOverrideValidationResult>();

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(teamName);
			foreach(LanceOverrideValidationResult lanceOverrideValidationResult in lanceResultList)
			{
				stringBuilder.AppendLine(lanceOverrideValidationResult.ToString());
			}

			return stringBuilder.ToString();
		}
	}
}
