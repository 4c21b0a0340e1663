/*
 * Network-serializable list of weapon uids that lets a chosen set of weapons travel as plain
 * strings and be rebuilt against an actor later. The constructors take either Weapon objects or
 * uid strings. ToWeaponList maps the uids back to Weapon instances: it checks a mech's melee and
 * DFA weapons first, then the actor's regular weapon list, and logs both lists when the counts
 * differ.
 */
using System;
using fastJSON;
using System.Collections.Generic;
using System.Text;

namespace BattleTech
{
    [Serialization.SerializableContract("InvocationWeaponList")]
    public class InvocationWeaponList
    {
        public InvocationWeaponList(List<Weapon> weapons){
            // A null input leaves weaponIDs null, and both ToWeaponList and ToString treat that as
            // "no list".
            if (weapons == null) return;
            weaponIDs = new List<string>(weapons.Count);
            for (int i = 0; i < weapons.Count; i++){
                Weapon w = weapons[i];
                weaponIDs.Add(w.uid);
            }
        }

        public InvocationWeaponList(List<string> weapons){
            if (weapons == null) return;
            // Copies the strings into a new list, so later changes to the caller's list don't
            // reach this one.
            weaponIDs = new List<string>(weapons.Count);
            weaponIDs.AddRange(weapons);
        }

        public InvocationWeaponList(){}

        
        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public List<string> weaponIDs { get; set; }


        [JsonIgnore]
        [NonSerialized]
        private static readonly ZENVORIA.Logging.ILog logger = ZENVORIA.Logging.Logger.GetLogger("CombatLog.Invocations");
        /// <summary>
        /// Returns null when the actor or the uid list is null. Otherwise it returns the rebuilt
        /// list, even when some uids found no match.
        /// </summary>
        public List<Weapon> ToWeaponList(AbstractActor actor){
            if (actor == null){
                logger.LogError("ToWeaponList requires a non-null AbstractActor!");
                return null;
            }

            if (weaponIDs == null) return null;

            List<Weapon> originalWeapons = actor.Weapons;
            List<Weapon> weapons = new List<Weapon>(weaponIDs.Count);
            Mech m = actor as Mech;

            // The melee and DFA weapons are added ahead of the regular weapons. The result
            // therefore follows this order and the actor's weapon order, not the order of
            // weaponIDs.
            if (m != null && m.MeleeWeapon != null && weaponIDs.Contains(m.MeleeWeapon.uid)){
                weapons.Add(m.MeleeWeapon);
            }

            if (m != null && m.DFAWeapon != null && weaponIDs.Contains(m.DFAWeapon.uid)){
                weapons.Add(m.DFAWeapon);
            }

            originalWeapons.ForEach((w) => {
                if (weaponIDs.Contains(w.uid)){
                    weapons.Add(w);
                }});

            // Each uid is expected to yield exactly one weapon. For example, three uids with one
            // unmatched give counts 3 and 2, and both lists are logged. The partial list is still
            // returned.
            if (weaponIDs.Count != weapons.Count){
                logger.LogError("ToWeaponList failed to rebuild weapons list");
                logger.LogError(string.Format("weaponIDs.Count: {0} weapons.Count: {1}", weaponIDs.Count, weapons.Count));
                logger.LogError("weaponIDs");

                for (int i = 0; i < weaponIDs.Count; i++){
                    logger.LogError(string.Format("{0} - {1}", i, weaponIDs[i]));
                }

                logger.LogError("weapons");

                for (int i = 0; i < weapons.Count; i++){
                    logger.LogError(string.Format("{0} - {1} {2}", i, weapons[i].Name, weapons[i].uid));
                }
            }

            return weapons;
        }

        /// <summary>
        /// Writes one uid per line, or "No weapon IDs" when the list is null or empty.
        /// </summary>
        public override string ToString(){
            StringBuilder debugString = new StringBuilder();

            if (weaponIDs != null && weaponIDs.Count > 0){
                for (int i = 0; i < weaponIDs.Count; i++){
                    debugString.AppendLine(weaponIDs[i]);
                }
            }
            else{
                debugString.AppendLine("No weapon IDs");
            }

            return debugString.ToString();
        }
    }
}
