/*
 * Declares an empty UI module tied by attribute to the heraldry creation prefab.
 */
namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfScrn_heraldryCreation")]
    public class SGCharacterCreationHeraldryScreen : UIModule
    {
    }
}
