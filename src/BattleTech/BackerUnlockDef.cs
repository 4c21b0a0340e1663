using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Unlocked extras of one code or purchase: alternate mech prefabs, heraldry images and the
    /// commander decoration; a code is consumed by the e-mail address that redeemed it.
    /// </summary>
    public class BackerUnlockDef : IJsonTemplated
    {
        /// <summary>
        /// The unlocks the game makes itself: an empty placeholder when nothing is unlocked, and
        /// the one for the downloadable-content purchase (no extra assets ship here, so it unlocks
        /// no ids).
        /// </summary>
        public static class BackerUnlockFactory
        {
            public const string PlaceholderId = "unlock_placeholder";
            public const string SteamSHDId = "unlock_dlc_shd";

            public static BackerUnlockDef GetPlaceholderUnlock()
            {
                return new BackerUnlockDef { ID = PlaceholderId };
            }

            public static BackerUnlockDef GetSteamSHDUnlock()
            {
                return new BackerUnlockDef { ID = SteamSHDId };
            }
        }

        public BackerUnlockDef()
        {
            this.PrefabUnlocks = new string[0];
            this.HeraldryUnlocks = new string[0];
        }

        public string ID { get; set; }
        public string[] PrefabUnlocks { get; set; }
        public string[] HeraldryUnlocks { get; set; }
        public bool HasCustomCommanderDeco { get; set; }
        public string ConsumedEmail { get; set; }

        public void Consume(string email)
        {
            this.ConsumedEmail = email;
        }

        /// <summary>
        /// Adds the other unlock's ids and decoration to this one (no id twice).
        /// </summary>
        public void ConcatenateData(BackerUnlockDef other)
        {
            if (other == null) return;
            this.PrefabUnlocks = (this.PrefabUnlocks ?? new string[0]).Union(other.PrefabUnlocks ?? new string[0]).ToArray();
            this.HeraldryUnlocks = (this.HeraldryUnlocks ?? new string[0]).Union(other.HeraldryUnlocks ?? new string[0]).ToArray();
            this.HasCustomCommanderDeco = this.HasCustomCommanderDeco || other.HasCustomCommanderDeco;
        }

        /// <summary>
        /// Same merge as ConcatenateData; the redeemed code keeps its own id and consumer.
        /// </summary>
        public void ConcatenateDefs(BackerUnlockDef other)
        {
            this.ConcatenateData(other);
        }

        /// <summary>
        /// An unlock from its stored form: UTF-8 JSON text.
        /// </summary>
        public static BackerUnlockDef FromBytes(byte[] bytes)
        {
            BackerUnlockDef unlock = new BackerUnlockDef();
            if (bytes != null && bytes.Length > 0)
            {
                unlock.FromJSON(Encoding.UTF8.GetString(bytes));
            }
            return unlock;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<BackerUnlockDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<BackerUnlockDef>(this, json);
            if (this.PrefabUnlocks == null) this.PrefabUnlocks = new string[0];
            if (this.HeraldryUnlocks == null) this.HeraldryUnlocks = new string[0];
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<BackerUnlockDef>(new BackerUnlockDef());
        }
    }
}
