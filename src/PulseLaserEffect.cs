using System.Runtime.CompilerServices;
using BattleTech;
using UnityEngine;

public class PulseLaserEffect : LaserEffect
{
	public PulseLaserEffect()
	{
	}

	/// <summary>
	/// Number of times we're going to play the Impact method, somewhat arbitrary
	/// </summary>
	/// <remarks>
	/// We need to cache Impact to reduce runtime hitching.</remarks>
	protected override int ImpactPrecacheCount
	{
		get
		{
			// Only one impact is pre-cached, compared with 14 for each missile effect.
			return 1;
		}
	}
}
