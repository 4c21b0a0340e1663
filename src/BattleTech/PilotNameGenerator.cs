/*
 * Serves random pilot names and callsigns from the data manager's string lists, which are loaded
 * once into a dictionary keyed by list ID when the generator is built. The sim's pilot constants
 * choose which list serves each request. Both the sim and the data manager are read from the
 * global game instance on every access.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
	public class PilotNameGenerator
	{
		private Dictionary<string, SimGameStringList> names;

		private SimGameState Sim => UnityGameInstance.Instance.Game.Simulation;

		private BattleTech.Data.DataManager dataManager => UnityGameInstance.Instance.Game.DataManager;

		public PilotNameGenerator()
		{
			names = new Dictionary<string, SimGameStringList>();
			List<SimGameStringList> list = new List<SimGameStringList>();
			foreach (string key in dataManager.SimGameStringLists.Keys)
			{
				list.Add(dataManager.SimGameStringLists.Get(key));
			}
			foreach (SimGameStringList item in list)
			{
				// Add throws if two lists share an ID.
				names.Add(item.ID, item);
			}
		}

		public string GetFirstName(Gender gender)
		{
			List<string> list = new List<string>();
			// Non-binary pilots draw from the female and male lists combined.
			if (gender != Gender.Male)
			{
				list.AddRange(names[Sim.Constants.Pilot.FemaleNameList].ToList());
			}
			if (gender != Gender.Female)
			{
				list.AddRange(names[Sim.Constants.Pilot.MaleNameList].ToList());
			}
			Utilities.Shuffle(list);
			return list[0];
		}

		public string GetLastName()
		{
			return names[Sim.Constants.Pilot.SurnameNameList].GetRandom();
		}

		public string GetCallsign()
		{
			return names[Sim.Constants.Pilot.CallsignNameList].GetRandom();
		}

		public List<string> GetAllCallsigns()
		{
			return names[Sim.Constants.Pilot.CallsignNameList].ToList();
		}
	}
}
