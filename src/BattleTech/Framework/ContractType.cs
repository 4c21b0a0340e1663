/*
 * Serializable contract kinds. Each member has an explicit number, so a type is identified by its
 * value, not by where it is declared.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("ContractType")]
    public enum ContractType
    {
        INVALID_UNSET,                      //Zero ensures there is a definitively invalid value
        /// <summary>
        /// NotSet shares value 0 with INVALID_UNSET, so the two names compare equal and neither is
        /// a distinct type.
        /// </summary>
        NotSet = INVALID_UNSET,
        SimpleSkirmish = 1,
        TwoStageSkirmish = 2,
        SimpleBattle = 3,
        ArenaSkirmish = 4,
        SimpleSkirmishBeacon = 5,
        DestroyBase = 6,
        CaptureBase = 7,
        /// <summary>
        /// Declared out of numeric order: DefendBase is 11 while its neighbours are 7 and 8, so do
        /// not infer a value from its position.
        /// </summary>
        DefendBase = 11,
        CaptureEscort = 8,
        Rescue = 9,
        Assassinate = 10,
        /// <summary>
        /// AmbushConvoy is 15, declared before the members numbered 12 to 14.
        /// </summary>
        AmbushConvoy = 15,
        EscortSingle = 12,
        RescueDouble = 13,
        RescueSingle = 14,
        SinglePlayerArenaSkirmish_DEPRECATED = 16,
        Story_1A_Retreat = 17,
        Story_1B_Retreat = 18,
        Story_2_ThreeYearsLater = 19,
        Story_3_Axylus = 20,
        Story_4_LiberationOfWeldry = 21,
        Story_5_ServedCold = 22,
        Story_6A_TreasureTrove = 23,
        Story_6B_TreasureTrove = 24,
        Story_7_GunboatDiplomacy = 25,
        Story_8_Locura = 26,
        Story_9_Downfall = 27,
        /// <summary>
        /// Numbering jumps from 27 to 38 here; a new member needs a number no existing member
        /// already holds.
        /// </summary>
        Panzyr_Attack = 38,
        Panzyr_Defense = 39,
        Smithon_Attack = 40,
        Smithon_Defense = 41,
        Itrom_Attack = 42,
        Itrom_Defense = 43,
        Tyrlon_Attack = 44,
        Tyrlon_Defense = 45,
        Weldry_Defense = 46,
        TravelOnly = 47
    }
}
