/*
 * Declares a component definition that adds no members to MechComponentDef.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BattleTech
{
	public class SpecialComponentDef: MechComponentDef
    {
		public SpecialComponentDef()
		{
		}


    }
}
