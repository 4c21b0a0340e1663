/*
 * Shows the first remote player's handle and heraldry logo in the opponent breadcrumb when the
 * module is added to the hierarchy. The logo is found by mapping the player's slot to a heraldry
 * def id, loading that def through a ContainedLoadRequest, and taking its logo sprite from the
 * sprite cache. With no remote player the module pools itself, and pooling clears the logo sprite.
 */
using System.Linq;
using BattleTech.Data;
using BattleTech.UI.TMProWrapper;
using ZENVORIA.Collections;
using Localize;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_opforBreadCrumb")]
    public class CombatHUDOpforBreadcrumb : UIModule
    {
        [SerializeField]
        private TextMeshProUGUI _profileName;

        [SerializeField]
        private Image _heraldry;

        public override void OnAddedToHierarchy()
        {
            base.OnAddedToHierarchy();
            var networkGameInstance = UnityGameInstance.BattleTechGame.NetworkGameInstance;

            // FirstOrDefault yields null when there are no remote players, which sends control to
            // the Pool branch below.
            var opforData = networkGameInstance.ActiveSession.RemotePlayers.FirstOrDefault();

            if (opforData != null)
            {
                if (_profileName != null)
                {
                    _profileName.text = opforData.Handle;
                }

                if (_heraldry != null)
                {
                    var heraldryDefId = HeraldryDef.HeraldryDefIdForPlayerSlot(opforData.PlayerSlot);
                    ContainedLoadRequest loadRequest = new ContainedLoadRequest(UnityGameInstance.BattleTechGame.DataManager);
                    // The sprite is assigned only inside this callback, once the def is available,
                    // using the def's textureLogoID as the sprite cache key.
                    loadRequest.AddLoadRequest<HeraldryDef>(BattleTechResourceType.HeraldryDef, heraldryDefId, (defId, def) =>
                    {
                        _heraldry.sprite = UnityGameInstance.BattleTechGame.DataManager.SpriteCache.GetSprite(def.textureLogoID);
                        return;
                    });
                    loadRequest.ProcessRequests();

                }
            }
            else
            {
                Pool();
            }
        }

        public override void OnPooled()
        {
            base.OnPooled();
            // Clearing the sprite keeps a reused instance from showing the previous opponent's
            // logo.
            _heraldry.sprite = null;
        }
    }
}
