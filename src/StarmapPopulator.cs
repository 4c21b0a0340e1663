/*
 * On Start during play, parses each map file as a star system definition, wraps each one in a
 * StarSystem, then hands that list and the travel constants parsed from constantFile to the
 * starmap.
 */
using System.Collections.Generic;
using UnityEngine;

public class StarmapPopulator : MonoBehaviour
{
	public BattleTech.Starmap starmap;

	public List<TextAsset> mapFiles;

	public TextAsset constantFile;

    private void Start()
    {
        if(!Application.isPlaying)
        {
            return;
        }
        // The list keeps the order of mapFiles.
        List<BattleTech.StarSystem> list = new List<BattleTech.StarSystem>();
		for(int i = 0; i < mapFiles.Count; i++)
		{
			BattleTech.StarSystemDef starSystemDef = new BattleTech.StarSystemDef();
			starSystemDef.FromJSON(mapFiles[i].text);
			BattleTech.StarSystem item = new BattleTech.StarSystem(starSystemDef, null);
			list.Add(item);
		}
		BattleTech.SimGameConstants simGameConstants = new BattleTech.SimGameConstants(constantFile.text);
		this.starmap.PopulateMap(list, simGameConstants.Travel);
	}
}
