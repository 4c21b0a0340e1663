/*
 * Shows the shop screen as a room. EnterRoom opens it in buy mode over a half-black fader and
 * records the first Argo visit. LeaveRoom hides it, resets the fader and calls the screen's
 * OnCompleted.
 */
using BattleTech;
using ZENVORIA;

namespace BattleTech.UI
{
    public class SGRoomController_Shop : SGRoomControllerBase
    {
        // Widgets
        private SG_Shop_Screen Shop;

        // ------------ Conversation code
        public override bool EnterRoom()
        {
            // Creates the visited flag as false the first time, so the GetValue check below has a
            // statistic to read.
            if (!simState.CompanyStats.ContainsStatistic("COMPANY_HasVisitedRoom_Shop"))
            {
                simState.CompanyStats.AddStatistic("COMPANY_HasVisitedRoom_Shop", false);
            }
            this.curMenuType = DropshipMenuType.Shop;
            // Every entry starts in buy mode and refills the current system's data before the
            // screen is shown.
            this.Shop.ChangeToBuy(true);
            this.Shop.FillInSystemData();
            // Fades the UI root to half black behind the shop; LeaveRoom calls ResetFader on the
            // same container.
            LazySingletonBehavior<UIManager>.Instance.SetFaderColor(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.FadeToHalfBlack, UIManagerFader.FadePosition.FadeInBack, UIManagerFader_Controller.FadeUIContainer.UIRoot, true);

            this.Shop.Visible = true;
            this.PlayEnterVO();
            if (this.simState.CurDropship == DropshipType.Argo && !this.simState.CompanyStats.GetValue<bool>("COMPANY_HasVisitedRoom_Shop"))
            {
                this.simState.CompanyStats.Set<bool>("COMPANY_HasVisitedRoom_Shop", true);
            }
            this.roomActive = true;

            // Always reports that the room opened its own menu.
            return true;
        }

        public override void PlayEnterVO()
        {
        }

        // ------------- Boilerplate setup
        public override void InitWidgets()
        {
            this.Shop = LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<SG_Shop_Screen>(string.Empty);
            this.Shop.InitData(this.simState);
            this.Shop.Visible = false;
        }

        public override void LeaveRoom(bool ignoreFader = false)
        {
            this.curMenuType = DropshipMenuType.INVALID_UNSET;
            this.Shop.Visible = false;
            LazySingletonBehavior<UIManager>.Instance.ResetFader(UIManagerFader_Controller.FadeUIContainer.UIRoot);
            this.Shop.OnCompleted();
            
            roomActive = false;
        }

        public override bool CanUseDiageticElements()
        {
            // Room elements stay clickable only while the room manager's list detail picker is
            // inactive.
            return !this.roomManager.listDetailPicker.gameObject.activeSelf;
        }

        public override void CharacterClickedOn(SimGameState.SimGameCharacterType characterClicked)
        {
            
        }

        public override bool IsDiegeticInThisRoom(SimGameState.SimGameCharacterType diegetic)
        {
            return false;
        }

        public override void NullWidgets()
        {
            this.Shop.Pool();
            this.Shop = null;
            this.roomActive = false;
        }

        public override void RefreshData()
        {
        }

        public override DropshipMenuType GetCurrentMenu()
        {
            return this.curMenuType;
        }

    }
}
