/*
 * Shows the signed-in player's callsign, heraldry image and a colored connection status in a
 * breadcrumb widget, and opens a profile popup when its Profiles button is pressed. Init caches
 * the profile manager and message center, fills the display from the current session, then
 * subscribes to four profile messages; OnPooled removes those subscriptions and resets the widget
 * for reuse. Switch and update messages refresh the name and heraldry, while online-status and
 * login messages only rerun UpdateStatus. Init must run before any handler or UpdateStatus, since
 * they all use the cached manager.
 */
namespace BattleTech.UI
{
    using BattleTech.Data;
    using BattleTech.Save;
    using BattleTech.Save.Profiles;
    using ZENVORIA;
    using System.Runtime.CompilerServices;
    using TMPro;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;

    [UIModule.PrefabNameAttr("uixPrfWidget_profileBreadcrumb_widget")]
    public class ProfileBreadcrumb : UIModule
    {
        /// <summary>
        /// Gates the Profiles button press in ReceiveButtonPress; written through CanLaunchManager
        /// so the manage button's visibility matches it.
        /// </summary>
        private bool canLaunchManager = false;
        [SerializeField]
        private TextMeshProUGUI _profileName;
        [SerializeField]
        private TextMeshProUGUI _statusText;
        [SerializeField]
        private SVGImporter.SVGImage _statusIcon;
        [SerializeField]
        private Image _heraldryImage;
        /// <summary>
        /// Read and written only by LoadHeraldrySprite: while it is empty or the default heraldry
        /// id, that method may replace the sprite, otherwise it leaves the sprite alone.
        /// </summary>
        private string appliedHeraldryId;
        [SerializeField]
        private Sprite _defaultSprite;
        [SerializeField]
        private ZENVORIAButton _managebutton;
        private ProfileManager _profileManager;
        private MessageCenter _messageCenter;
        
        /// <summary>
        /// Backing field for _statusColor, null until the tracker is first looked up.
        /// </summary>
        private UIColorRefTracker __statusColor;

        /// <summary>
        /// Setting this also shows or hides the manage button, so assign the property rather than
        /// the field when the button should follow.
        /// </summary>
        public bool CanLaunchManager
        {
            get
            {
                return this.canLaunchManager;
            }
            set
            {
                this.canLaunchManager = value;
                this._managebutton.gameObject.SetActive(this.canLaunchManager);
            }
        }

        public override void Init()
        {
            base.Init();

            // UpdateStatus and ReceiveButtonPress dereference _profileManager, so neither may run
            // before these assignments.
            this._profileManager = UnityGameInstance.BattleTechGame.ProfileManager;
            this._messageCenter = UnityGameInstance.BattleTechGame.MessageCenter;

            this.CanLaunchManager = true;

            // When signed out, the name and heraldry are left as they are; only the status icon is
            // tinted here.
            if ( this._profileManager.IsLoggedIn() )
            {
                this._profileName.text = this._profileManager.ActiveSession.Callsign;
                this.UpdateHeraldry(this._profileManager.ActiveSession.MultiplayerHeraldry);
            }
            else
            {
                this._statusIcon.color = LazySingletonBehavior<UIManager>.Instance.UIColorRefs.red;
            }

            // Sets the status text and icon color for the current state, and clears the name when
            // signed out.
            this.UpdateStatus();
            // Online-status and login-update messages both go to OnProfileStatusChanged, which
            // only refreshes the status line.
            this._messageCenter.AddSubscriber(MessageCenterMessageType.OnProfileSwitched, new ReceiveMessageCenterMessage(this.OnProfileChanged));
            this._messageCenter.AddSubscriber(MessageCenterMessageType.OnProfileOnlineStatusChanged, new ReceiveMessageCenterMessage(this.OnProfileStatusChanged));
            this._messageCenter.AddSubscriber(MessageCenterMessageType.OnProfileUpdated, new ReceiveMessageCenterMessage(this.OnProfileUpdated));
            this._messageCenter.AddSubscriber(MessageCenterMessageType.OnProfileLoginUpdate, new ReceiveMessageCenterMessage(this.OnProfileStatusChanged));
        }

        /// <summary>
        /// The cast assumes the message is a ProfileUpdatedMessage, which holds for the
        /// OnProfileUpdated subscription; status is not refreshed here.
        /// </summary>
        private void OnProfileUpdated(MessageCenterMessage message)
        {
            ProfileUpdatedMessage store = (ProfileUpdatedMessage) message;

            this._profileName.text = store.UpdatedProfile.Callsign;
            UpdateHeraldry(store.UpdatedProfile.MultiplayerHeraldry);
        }

        private void OnProfileStatusChanged(MessageCenterMessage message)
        {
            this.UpdateStatus();
        }
        
        /// <summary>
        /// A null heraldry falls back to the default heraldry id, so the image always goes through
        /// SetHeraldryImage with the DataManager.
        /// </summary>
        private void UpdateHeraldry( HeraldryDef mpHeraldry )
        {
            DataManager manager = UnityGameInstance.BattleTechGame.DataManager;
            if ( mpHeraldry != null )
            {
                HeraldryDef.SetHeraldryImage(manager, mpHeraldry.Description.Id, _heraldryImage);

            }
            else
            {
                HeraldryDef.SetHeraldryImage(manager, HeraldryDef.heraldrydef_default, _heraldryImage);
            }
        }
        
        /// <summary>
        /// A null current profile means no profile is active: the name is emptied and the default
        /// sprite is assigned directly instead of going through UpdateHeraldry.
        /// </summary>
        private void OnProfileChanged(MessageCenterMessage message)
        {
            ProfileSwitchedMessage message2 = (ProfileSwitchedMessage) message;
            if (message2.CurrentProfile != null)
            {
                this._profileName.text = message2.CurrentProfile.Callsign;
                this.UpdateStatus();
                
                DataManager manager = UnityGameInstance.BattleTechGame.DataManager;
                HeraldryDef mpHeraldry = message2.CurrentProfile.MultiplayerHeraldry;
                UpdateHeraldry(message2.CurrentProfile.MultiplayerHeraldry);
            }
            else
            {
                this._profileName.text = string.Empty;
                this.UpdateStatus();
                this._heraldryImage.sprite = this._defaultSprite;
            }
        }

        /// <summary>
        /// The sprite comes from heraldryDef.textureLogoID, while resourceId is only recorded.
        /// Example: the first call with id "A" sets the sprite and stores "A"; a later call with
        /// "B" does nothing, because "A" is neither empty nor the default.
        /// </summary>
        private void LoadHeraldrySprite(string resourceId, HeraldryDef heraldryDef)
        {
            if (string.IsNullOrEmpty(this.appliedHeraldryId) || this.appliedHeraldryId == HeraldryDef.heraldrydef_default)
            {
                DataManager manager = UnityGameInstance.BattleTechGame.DataManager;
                this._heraldryImage.sprite = manager.SpriteCache.GetSprite(heraldryDef.textureLogoID);
                this.appliedHeraldryId = resourceId;
            }
        }
        
        /// <summary>
        /// Undoes Init's subscriptions and clears the heraldry sprite so a pooled instance shows
        /// nothing stale, and re-enables the manage button for the next use.
        /// </summary>
        public override void OnPooled()
        {
            base.OnPooled();
            this._messageCenter.RemoveSubscriber(MessageCenterMessageType.OnProfileSwitched, new ReceiveMessageCenterMessage(this.OnProfileChanged));
            this._messageCenter.RemoveSubscriber(MessageCenterMessageType.OnProfileOnlineStatusChanged, new ReceiveMessageCenterMessage(this.OnProfileStatusChanged));
            this._messageCenter.RemoveSubscriber(MessageCenterMessageType.OnProfileUpdated, new ReceiveMessageCenterMessage(this.OnProfileUpdated));
            this._messageCenter.RemoveSubscriber(MessageCenterMessageType.OnProfileLoginUpdate, new ReceiveMessageCenterMessage(OnProfileStatusChanged));

            this._heraldryImage.sprite = null;
            
            this.CanLaunchManager = true;
        }

        /// <summary>
        /// Only "Profiles" is handled; null or other strings do nothing beyond the base call.
        /// Logged-in users get the info popup, otherwise the switch popup.
        /// </summary>
        public override void ReceiveButtonPress(string button)
        {
            base.ReceiveButtonPress(button);
            string str = button;
            if (str != null)
            {
                if (str != "Profiles")
                {
                    return;
                }

                // Blocked when launching is turned off on this widget or profile management is
                // disabled through DebugBridge.
                if ( this.canLaunchManager == false || DebugBridge.ProfileManagmentDisabled )
                {
                    return;
                }

                if (this._profileManager.IsLoggedIn())
                {
                    LazySingletonBehavior<UIManager>.Instance.GetOrCreatePopupModule<ProfileInfoPopup>(string.Empty, true);
                }
                else
                {
                    LazySingletonBehavior<UIManager>.Instance.GetOrCreatePopupModule<ProfileSwitchPopup>(string.Empty, true);
                }
            }
        }

        /// <summary>
        /// Example: an online profile whose Status is Online shows green "Online". The switch
        /// covers only Offline and Online, so for any other status value the previous text and
        /// color remain.
        /// </summary>
        public void UpdateStatus()
        {
            if (!this._profileManager.IsLoggedIn())
            {
                this._statusText.text = "Not Signed In";
                this.SetIconColor(UIColor.Red);
                this._profileName.text = string.Empty;
            }
            else if (this._profileManager.ActiveSession.ProfileType == ProfileType.Local)
            {
                this.SetIconColor(UIColor.Blue);
                this._statusText.text = "Local Only Mode";
            }
            else
            {
                PlayerProfile activeSession = this._profileManager.ActiveSession;
                switch (this._profileManager.ActiveSession.Status)
                {
                    case ProfileStatus.Offline:
                        this.SetIconColor(UIColor.Red);
                        this._statusText.text = "Offline Mode";
                        break;

                    case ProfileStatus.Online:
                        this.SetIconColor(UIColor.Green);
                        this._statusText.text = "Online";
                        break;
                }
            }
        }

        /// <summary>
        /// Looks up the UIColorRefTracker on the status icon once and caches it in __statusColor
        /// for later calls.
        /// </summary>
        private UIColorRefTracker _statusColor {
            get{
                if( null == __statusColor) {
                    __statusColor = _statusIcon.GetComponent<UIColorRefTracker>();
                }
                return __statusColor;
            }
        }
        /// <summary>
        /// Colors go through the tracker as UIColor values rather than raw colors.
        /// </summary>
        private void SetIconColor(UIColor color)
        {
            this._statusColor.SetUIColor(color);
        }
    }
}
