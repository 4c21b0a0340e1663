using System;
using BattleTech.Data;
using BattleTech.Rendering.MechCustomization;
using Newtonsoft.Json;
using UnityEngine;
using ZENVORIA.Util;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// A unit's colours and logo: three colour swatch ids and a logo texture id, resolved through
    /// the DataManager by Refresh. Loaded as a def, its swatches are its dependencies.
    /// </summary>
    [SerializableContract("HeraldryDef")]
    public class HeraldryDef : IJsonTemplated, DataManager.ILoadDependencies
    {
        public const string heraldrydef_default = "heraldrydef_default";
        public const string HeraldyrDef_SinglePlayerSkirmishPlayer1 = "heraldrydef_skirmish_player1";
        public const string HeraldyrDef_SinglePlayerSkirmishPlayer2 = "heraldrydef_skirmish_player2";
        private const string PlayerSlotPrefix = "heraldrydef_mp_player";

        /// <summary>
        /// Stands in for a colour whose swatch id is set but not loaded; callers compare with it
        /// to find heraldry that is not ready.
        /// </summary>
        public static readonly ColorSwatch ErrorSwatch = ScriptableObject.CreateInstance<ColorSwatch>();

        /// <summary>
        /// Shows the heraldry's logo in image: its logo texture when loaded, else the sprite of
        /// the same id; an unknown or not yet loaded heraldry leaves the image as it is.
        /// </summary>
        public static void SetHeraldryImage(DataManager dataManager, string heraldryDefId, UnityEngine.UI.Image image)
        {
            if (dataManager == null || image == null || string.IsNullOrEmpty(heraldryDefId) || !dataManager.Heraldries.Exists(heraldryDefId)) return;
            HeraldryDef def = dataManager.Heraldries.Get(heraldryDefId);
            def.DataManager = dataManager;
            def.Refresh();
            if (def.TextureLogo != null)
            {
                image.sprite = Sprite.Create(def.TextureLogo, new Rect(0f, 0f, def.TextureLogo.width, def.TextureLogo.height), new Vector2(0.5f, 0.5f), 100f);
            }
            else if (!string.IsNullOrEmpty(def.textureLogoID) && dataManager.SpriteCache != null && dataManager.SpriteCache.Contains(def.textureLogoID))
            {
                image.sprite = dataManager.SpriteCache.GetSprite(def.textureLogoID);
            }
        }

        public HeraldryDef()
        {
        }

        public HeraldryDef(DescriptionDef description, string textureLogoID, string primaryMechColorID, string secondaryMechColorID, string tertiaryMechColorID)
        {
            this.Description = description;
            this.textureLogoID = textureLogoID;
            this.primaryMechColorID = primaryMechColorID;
            this.secondaryMechColorID = secondaryMechColorID;
            this.tertiaryMechColorID = tertiaryMechColorID;
        }

        /// <summary>
        /// The heraldry id of a multiplayer slot, e.g. "heraldrydef_mp_player2" for slot 2.
        /// </summary>
        public static string HeraldryDefIdForPlayerSlot(int playerSlot)
        {
            return PlayerSlotPrefix + playerSlot;
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public DescriptionDef Description { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string textureLogoID;
        [SerializableMember(SerializationTarget.SaveGame)]
        public string primaryMechColorID;
        [SerializableMember(SerializationTarget.SaveGame)]
        public string secondaryMechColorID;
        [SerializableMember(SerializationTarget.SaveGame)]
        public string tertiaryMechColorID;

        [JsonIgnore]
        public DataManager DataManager { get; set; }

        [JsonIgnore]
        public Texture2D TextureLogo { get; private set; }

        [JsonIgnore]
        public ColorSwatch PrimaryMechColor { get; private set; }

        [JsonIgnore]
        public ColorSwatch SecondaryMechColor { get; private set; }

        [JsonIgnore]
        public ColorSwatch TertiaryMechColor { get; private set; }

        /// <summary>
        /// Picks up the swatches and logo the DataManager holds now. A colour whose id is set but
        /// not loaded becomes ErrorSwatch; an empty id gives null.
        /// </summary>
        public void Refresh()
        {
            if (this.DataManager == null) return;
            this.PrimaryMechColor = this.GetSwatch(this.primaryMechColorID);
            this.SecondaryMechColor = this.GetSwatch(this.secondaryMechColorID);
            this.TertiaryMechColor = this.GetSwatch(this.tertiaryMechColorID);
            if (!string.IsNullOrEmpty(this.textureLogoID) && this.DataManager.TextureManager != null && this.DataManager.TextureManager.Contains(this.textureLogoID))
            {
                this.TextureLogo = this.DataManager.TextureManager.GetLoadedTexture(this.textureLogoID);
            }
        }

        /// <summary>
        /// Queues loads of the swatches and the logo.
        /// </summary>
        public void RequestResources(DataManager dataManager)
        {
            this.DataManager = dataManager;
            if (!string.IsNullOrEmpty(this.primaryMechColorID)) dataManager.RequestResource(BattleTechResourceType.ColorSwatch, this.primaryMechColorID, null);
            if (!string.IsNullOrEmpty(this.secondaryMechColorID)) dataManager.RequestResource(BattleTechResourceType.ColorSwatch, this.secondaryMechColorID, null);
            if (!string.IsNullOrEmpty(this.tertiaryMechColorID)) dataManager.RequestResource(BattleTechResourceType.ColorSwatch, this.tertiaryMechColorID, null);
            if (!string.IsNullOrEmpty(this.textureLogoID)) dataManager.RequestResource(BattleTechResourceType.Texture2D, this.textureLogoID, null);
        }

        private DependencyLoad dependencyLoad;

        /// <summary>
        /// True once every named swatch is loaded; the swatches are then picked up.
        /// </summary>
        public bool DependenciesLoaded(uint loadWeight)
        {
            if (this.DataManager == null) return false;
            foreach (string id in new[] { this.primaryMechColorID, this.secondaryMechColorID, this.tertiaryMechColorID })
            {
                if (!string.IsNullOrEmpty(id) && !this.DataManager.ColorSwatches.Exists(id)) return false;
            }
            this.Refresh();
            return true;
        }

        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            this.dependencyLoad.Check(this, message);
        }

        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            this.DataManager = dataManager;
            if (!this.dependencyLoad.Start(this, dataManager, onDependenciesLoaded, loadRequest)) return;
            this.RequestResources(dataManager);
        }

        private ColorSwatch GetSwatch(string id)
        {
            if (string.IsNullOrEmpty(id)) return null;
            if (!this.DataManager.ColorSwatches.Exists(id)) return ErrorSwatch;
            return this.DataManager.ColorSwatches.Get(id);
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<HeraldryDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<HeraldryDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<HeraldryDef>(new HeraldryDef(new DescriptionDef(), string.Empty, string.Empty, string.Empty, string.Empty));
        }
    }
}
