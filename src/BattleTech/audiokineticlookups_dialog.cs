/*
 * Holds named unsigned 32-bit audio identifiers as public static fields of static classes, so
 * other code can refer to a sound state or switch value by a readable name instead of a raw
 * number. The classes contain no methods or shared logic; each is a flat table whose name prefix,
 * AudioStateIds_ or AudioSwitchIds_, and suffix group related values. AudioStateTypes holds fields
 * named like several of the AudioStateIds_ suffixes. The fields are static but neither const nor
 * readonly, so their values are read at run time and any code in the program can reassign them.
 * Many values recur in more than one class, either under the same name or under a name that
 * differs only in case.
 */
namespace BattleTech
{
	/// <summary>
	/// 
	/// AudioStateTypes
	/// 
	/// </summary>
	#region AudioStateTypes
	public static class AudioStateTypes
	{
		/// <summary>
		/// Seven fields share their names with the suffixes of AudioStateIds_ambiences,
		/// _atmosphere, _dialog_radio_yesno, _mech_engine_damage, _Music_State, _Player_State and
		/// _under_water, while AudioStateIds_biom and AudioStateIds_music_states have no same-named
		/// field here. Case matters: Music_State matches the capitalised AudioStateIds_Music_State
		/// class, not music_states.
		/// </summary>
		public static uint ambiences = 1017660616U;
		/// <summary>
		/// atmosphere here (2145253833U) is a value of its own. It equals neither atmosphere_low
		/// nor atmosphere_normal in AudioStateIds_atmosphere, so a group name and a value within it
		/// cannot stand in for each other.
		/// </summary>
		public static uint atmosphere = 2145253833U;
		public static uint dialog_radio_yesno = 649810696U;
		public static uint mech_engine_damage = 2172681861U;
		public static uint under_water = 447521081U;
		public static uint Music_State = 3826569560U;
		public static uint Player_State = 4071417932U;
	}
	#endregion //AudioStateTypes

	#region AudioStateIds_ambiences
	/// <summary>
	/// Holds sixteen values: five amb_ entries, ten sim_ entries and None. None is 748895195U, the
	/// same number that all nine AudioStateIds_ classes give their None field. No AudioSwitchIds_
	/// class defines None.
	/// </summary>
	public static class AudioStateIds_ambiences
	{
		public static uint amb_arctic = 2067805738U;
		public static uint amb_arid = 3065513000U;
		public static uint amb_martian = 1983788402U;
		public static uint amb_planetoid = 2667786948U;
		public static uint amb_verdant = 547781870U;
		/// <summary>
		/// None is a separate, assignable field in each class, so reassigning it here leaves None
		/// in the other state classes at 748895195U.
		/// </summary>
		public static uint None = 748895195U;
		public static uint sim_barracks = 2892987108U;
		public static uint sim_captain_quarters = 3646980117U;
		public static uint sim_command_center = 3768479108U;
		public static uint sim_conference_room = 3821353439U;
		public static uint sim_engineering = 2199750934U;
		public static uint sim_leopard_bridge = 1240495548U;
		public static uint sim_leopard_mechbay = 4178044052U;
		/// <summary>
		/// sim_mech_bay (643055463U) differs from the Mech_Bay fields of AudioSwitchIds_Menu and
		/// AudioSwitchIds_Mission_Status, which are both 3337775555U. Names that look alike in
		/// different classes are not interchangeable.
		/// </summary>
		public static uint sim_mech_bay = 643055463U;
		public static uint sim_navigation = 3128111975U;
		public static uint sim_space = 48451765U;
	}
	#endregion //AudioStateIds_ambiences

	#region AudioStateIds_atmosphere
	/// <summary>
	/// The two non-None values equal those of AudioSwitchIds_atmosphere (1069886618U and
	/// 2637591973U). Only this state class adds None. Nothing links the two classes, so an edit to
	/// one copy is not reflected in the other.
	/// </summary>
	public static class AudioStateIds_atmosphere
	{
		public static uint atmosphere_low = 1069886618U;
		public static uint atmosphere_normal = 2637591973U;
		public static uint None = 748895195U;
	}
	#endregion //AudioStateIds_atmosphere

	#region AudioStateIds_biom
	/// <summary>
	/// This class has no same-named field in AudioStateTypes. It holds None and four named values.
	/// </summary>
	public static class AudioStateIds_biom
	{
		public static uint None = 748895195U;
		/// <summary>
		/// rain here (2043403999U) equals neither rain_no nor rain_yes in AudioSwitchIds_amb_rain,
		/// so the two rain tables cannot be mixed.
		/// </summary>
		public static uint rain = 2043403999U;
		public static uint snow = 787898836U;
		public static uint sunlight = 2940439435U;
		public static uint sunlight_dappled = 2151547322U;
	}
	#endregion //AudioStateIds_biom

	#region AudioStateIds_dialog_radio_yesno
	/// <summary>
	/// radio_no and radio_yes equal the two fields of AudioSwitchIds_dialog_1_radio_yesno
	/// (3547511324U and 3553635542U). Only this version has None.
	/// </summary>
	public static class AudioStateIds_dialog_radio_yesno
	{
		public static uint None = 748895195U;
		public static uint radio_no = 3547511324U;
		public static uint radio_yes = 3553635542U;
	}
	#endregion //AudioStateIds_dialog_radio_yesno

	#region AudioStateIds_mech_engine_damage
	/// <summary>
	/// The a_, b_ and c_ prefixes sort the names as normal, mild, bad. The values do not follow
	/// that order (2473712657U, 2548784045U, 1283710787U), so ranking the levels by numeric value
	/// would put bad first.
	/// </summary>
	public static class AudioStateIds_mech_engine_damage
	{
		public static uint a_mech_engine_damage_normal = 2473712657U;
		public static uint b_mech_engine_damage_mild = 2548784045U;
		public static uint c_mech_engine_damage_bad = 1283710787U;
		public static uint None = 748895195U;
	}
	#endregion //AudioStateIds_mech_engine_damage

	#region AudioStateIds_music_states
	/// <summary>
	/// Biome, Cinematic and Menu share names with the AudioSwitchIds_Biome, _Cinematic and _Menu
	/// classes, but none of the values here appears in those classes. This class is also distinct
	/// from AudioStateIds_Music_State, which differs only in case.
	/// </summary>
	public static class AudioStateIds_music_states
	{
		public static uint Biome = 835576787U;
		public static uint Cinematic = 1838596016U;
		public static uint Menu = 2607556080U;
		public static uint Mission = 375726501U;
		public static uint None = 748895195U;
	}
	#endregion //AudioStateIds_music_states

	#region AudioStateIds_Music_State
	/// <summary>
	/// This is the largest table. Several naming families sit side by side: biome day and night
	/// pairs, GC_ and IC_ entries, and menu_, mission_ and restoration_ runs. Each entry must be
	/// referenced by its exact name, because neighbouring names give no reliable way to compute a
	/// value.
	/// </summary>
	public static class AudioStateIds_Music_State
	{
		public static uint badlands_day = 141458943U;
		public static uint badlands_night = 2866429579U;
		public static uint character_creation = 1540479166U;
		public static uint clear_twilight = 953535131U;
		public static uint desert_day = 403492709U;
		public static uint desert_night = 4039269113U;
		public static uint foggy_day = 4082270216U;
		public static uint foggy_night = 1726173396U;
		public static uint foggy_sunset = 1780105516U;
		public static uint GC_101_SUMMER_PALACE = 4228770405U;
		public static uint GC_103_EIGHT_HOURS_LATER = 57377191U;
		public static uint GC_111_RENT_TO_OWN = 3824986926U;
		public static uint GC_120_CONTACT = 3903799312U;
		public static uint GC_130_BENEFACTOR = 1759220992U;
		public static uint GC_141_AXYLUS = 3243560737U;
		public static uint GC_200_IN_EXILE = 3688226366U;
		public static uint GC_210_FIRST_STRIKE = 200197437U;
		public static uint GC_300_ARANO_RESTORATION = 2947034794U;
		public static uint GC_310_HAVE_SHIP = 197770960U;
		public static uint GC_315_PERDITION = 1669900476U;
		public static uint GC_320_ANOMALY = 2979982141U;
		public static uint GC_330_BLACK_BOX = 2527463418U;
		public static uint GC_335_ANVELT = 2263043990U;
		public static uint GC_341_FAMILY_REUNION = 3740234382U;
		public static uint GC_350_MENDING_FENCES = 2601053064U;
		public static uint GC_350_UNEARTHED_SECRETS = 2530664985U;
		public static uint GC_360_GRAVE_ROBBING = 4178160503U;
		public static uint GC_363_DEAD_IN_SPACE = 1602483574U;
		public static uint GC_363_EXODUS = 2145851373U;
		public static uint GC_400_DAMAGE_REPORT = 2201070975U;
		public static uint GC_400_VENDETTA = 69965910U;
		public static uint GC_411_WAR_COUNCIL = 336656903U;
		public static uint GC_415_THE_PATH_FORWARD = 3492944384U;
		public static uint GC_420_MESSAGE = 471692876U;
		public static uint GC_420_REVELATIONS = 1608594083U;
		public static uint GC_425_DEAD_DROP = 1668508950U;
		public static uint GC_431_CALLING_THE_BANNERS = 2241912655U;
		public static uint GC_431_THE_BROMHEAD_FILE = 3424142828U;
		public static uint GC_440_ARMISTICE = 4193481644U;
		public static uint GC_510_PARLAY = 978796370U;
		public static uint GC_512_DESPERATION_PLAY = 1339330444U;
		public static uint GC_525_THE_CHALLENGE = 1544101614U;
		public static uint GC_602_EPILOGUE = 2173831589U;
		/// <summary>
		/// GC_103_EIGHT_HOURS_LATER (57377191U) and GC_EIGHT_HOURS_LATER (4060786112U) are
		/// different values. The two entries in each of the GC_350_, GC_363_, GC_400_, GC_420_ and
		/// GC_431_ pairs also differ from each other, so the number prefix alone does not identify
		/// an entry.
		/// </summary>
		public static uint GC_EIGHT_HOURS_LATER = 4060786112U;
		public static uint glacier_day = 494375331U;
		public static uint glacier_night = 169450335U;
		public static uint highlands_day = 872246374U;
		public static uint highlands_night = 2258579386U;
		/// <summary>
		/// The IC_000_ values are unrelated to same-named character entries in the dialog tables.
		/// For example, IC_000_ALEXANDER is 4012419943U, while alexander in
		/// AudioSwitchIds_dialog_argo_simgame_characters is 573109789U.
		/// </summary>
		public static uint IC_000_ALEXANDER = 4012419943U;
		public static uint IC_000_DARIUS = 2479634089U;
		public static uint IC_000_FARAH = 2155225649U;
		public static uint IC_000_SUMIRE = 1202846442U;
		public static uint IC_000_YANG = 1798650496U;
		public static uint lowlands_day = 3124606058U;
		public static uint lowlands_night = 1383776398U;
		public static uint lunar_day = 1165183132U;
		public static uint lunar_night = 2671802552U;
		public static uint mars_day = 3604809457U;
		public static uint mars_night = 95336021U;
		public static uint martian = 40680995U;
		public static uint menu_loading = 3370891813U;
		public static uint menu_main = 1471806992U;
		public static uint menu_stats = 3941853020U;
		/// <summary>
		/// mission_2 through mission_9 run consecutively from 1137549970U to 1137549977U. However,
		/// mission_10 is 1303833203U, and mission_1A and mission_1B are 1303833122U and
		/// 1303833121U. Adding an index to a base value works only for 2 to 9 and gives wrong
		/// values outside that range.
		/// </summary>
		public static uint mission_10 = 1303833203U;
		public static uint mission_1A = 1303833122U;
		public static uint mission_1B = 1303833121U;
		public static uint mission_2 = 1137549970U;
		public static uint mission_3 = 1137549971U;
		public static uint mission_4 = 1137549972U;
		public static uint mission_5 = 1137549973U;
		public static uint mission_6 = 1137549974U;
		public static uint mission_7 = 1137549975U;
		public static uint mission_8 = 1137549976U;
		public static uint mission_9 = 1137549977U;
		public static uint None = 748895195U;
		/// <summary>
		/// nothing (4248742144U) is a separate entry from None (748895195U), so the two are not
		/// interchangeable.
		/// </summary>
		public static uint nothing = 4248742144U;
		public static uint partly_cloudy_afternoon = 1884870055U;
		public static uint rainy_day = 4221730891U;
		/// <summary>
		/// restoration_1 to restoration_7 do not ascend with their index (1283589055U, 1283589052U,
		/// 1283589053U, 1283589050U, and so on), so each one has to be read by name.
		/// </summary>
		public static uint restoration_1 = 1283589055U;
		public static uint restoration_2 = 1283589052U;
		public static uint restoration_3 = 1283589053U;
		public static uint restoration_4 = 1283589050U;
		public static uint restoration_5 = 1283589051U;
		public static uint restoration_6 = 1283589048U;
		public static uint restoration_7 = 1283589049U;
		public static uint Sim_Game = 2224312203U;
		public static uint tundra_day = 3962289414U;
		public static uint tundra_night = 3351596890U;
	}
	#endregion //AudioStateIds_Music_State

	#region AudioStateIds_Player_State
	/// <summary>
	/// Three values: alive, dead and the shared None.
	/// </summary>
	public static class AudioStateIds_Player_State
	{
		public static uint alive = 655265632U;
		public static uint dead = 2044049779U;
		public static uint None = 748895195U;
	}
	#endregion //AudioStateIds_Player_State

	#region AudioStateIds_under_water
	/// <summary>
	/// None (748895195U) and underwater_no (2311510956U) are distinct values, so a check for the no
	/// case has to compare against underwater_no rather than None.
	/// </summary>
	public static class AudioStateIds_under_water
	{
		public static uint None = 748895195U;
		public static uint underwater_no = 2311510956U;
		public static uint underwater_yes = 2851086918U;
	}
	#endregion //AudioStateIds_under_water

	#region AudioSwitchIds_Biome
	/// <summary>
	/// Biome_1 to Biome_4 do not ascend with their index (4071323891U, 4071323888U, 4071323889U,
	/// 4071323894U). X_Biome stands apart at 4105274810U.
	/// </summary>
	public static class AudioSwitchIds_Biome
	{
		public static uint Biome_1 = 4071323891U;
		public static uint Biome_2 = 4071323888U;
		public static uint Biome_3 = 4071323889U;
		public static uint Biome_4 = 4071323894U;
		public static uint X_Biome = 4105274810U;
	}
	#endregion //AudioSwitchIds_Biome

	#region AudioSwitchIds_Cinematic
	/// <summary>
	/// The Cinematic_ values follow no index order either (2827936364U, 2827936367U, 2827936366U,
	/// 2827936361U). X_Cinematic is 1803714969U.
	/// </summary>
	public static class AudioSwitchIds_Cinematic
	{
		public static uint Cinematic_1 = 2827936364U;
		public static uint Cinematic_2 = 2827936367U;
		public static uint Cinematic_3 = 2827936366U;
		public static uint Cinematic_4 = 2827936361U;
		public static uint X_Cinematic = 1803714969U;
	}
	#endregion //AudioSwitchIds_Cinematic

	#region AudioSwitchIds_Menu
	/// <summary>
	/// Mech_Bay equals Mech_Bay in AudioSwitchIds_Mission_Status (3337775555U). X_Menu follows the
	/// same X_ naming as X_Biome and X_Cinematic.
	/// </summary>
	public static class AudioSwitchIds_Menu
	{
		public static uint Mech_Bay = 3337775555U;
		public static uint Mission_Overview = 1050122129U;
		public static uint Opening = 1831982039U;
		public static uint Ship_Overview = 300305183U;
		public static uint Title = 3705726509U;
		public static uint X_Menu = 931513115U;
	}
	#endregion //AudioSwitchIds_Menu

	#region AudioSwitchIds_Mission_Status
	/// <summary>
	/// A mixed table of combat, mission, ship-room and character entries, with lowercase and
	/// capitalised names side by side. Farah, Sumire and Yang hold the same values as farah, sumire
	/// and yang in AudioSwitchIds_dialog_argo_simgame_characters (2691329991U, 149009876U and
	/// 2189599938U), even though the case differs.
	/// </summary>
	public static class AudioSwitchIds_Mission_Status
	{
		public static uint ambient = 77978275U;
		public static uint ambient_hasmoved = 3832924867U;
		public static uint appearance = 3640731767U;
		public static uint argo = 3719694626U;
		/// <summary>
		/// Argo_TimeAdvancing (4220654037U) and argo (3719694626U) are separate values, so the
		/// capitalisation and full spelling of a name must match exactly.
		/// </summary>
		public static uint Argo_TimeAdvancing = 4220654037U;
		public static uint arrival = 13604068U;
		public static uint background_1 = 377661589U;
		public static uint background_2 = 377661590U;
		public static uint background_3 = 377661591U;
		/// <summary>
		/// The room entries here differ from the sim_ entries of AudioStateIds_ambiences. For
		/// example, Barracks is 3254642680U while sim_barracks is 2892987108U, and Navigation is
		/// 1082482811U while sim_navigation is 3128111975U.
		/// </summary>
		public static uint Barracks = 3254642680U;
		public static uint boss = 1560169506U;
		public static uint boss_end = 1765320760U;
		public static uint Captain_Quarters = 942220521U;
		public static uint character_creation_end = 3281012932U;
		public static uint character_creation_start = 3737141879U;
		public static uint combat = 2764240573U;
		public static uint Command_Center = 3929841832U;
		public static uint confirmation = 2520436614U;
		public static uint death = 779278001U;
		public static uint enemy_convoy_intercepted = 3439009300U;
		public static uint enemy_reinforcements = 3826151276U;
		public static uint Engineering = 4187178754U;
		public static uint escape = 3169107872U;
		/// <summary>
		/// background_1 to background_3 rise by one (377661589U to 377661591U). extraction_round1
		/// to extraction_round4 do not (2226027388U, 2226027391U, 2226027390U, 2226027385U), so
		/// neither pattern can be assumed for other runs.
		/// </summary>
		public static uint extraction_round1 = 2226027388U;
		public static uint extraction_round2 = 2226027391U;
		public static uint extraction_round3 = 2226027390U;
		public static uint extraction_round4 = 2226027385U;
		public static uint Farah = 2691329991U;
		public static uint friendly_convoy_intercepted = 611517997U;
		public static uint friendly_reinforcements = 1745507133U;
		public static uint GC_END = 2384859853U;
		public static uint get_to_zone = 969893322U;
		public static uint in_menus = 2825603749U;
		public static uint jump_travel = 3976863392U;
		public static uint last_enemy_standing = 2790470699U;
		public static uint last_friendly_standing = 525817416U;
		public static uint last_wave = 3118698011U;
		public static uint leopard = 3403301544U;
		public static uint Mech_Bay = 3337775555U;
		public static uint Navigation = 1082482811U;
		public static uint Oliviera = 1729126024U;
		public static uint pause = 3092587493U;
		public static uint retreat = 3967984634U;
		public static uint skills = 2368840039U;
		public static uint stress = 3840192365U;
		public static uint Sumire = 149009876U;
		public static uint victory = 2716678721U;
		public static uint wrap_up = 4284749111U;
		public static uint Yang = 2189599938U;
	}
	#endregion //AudioSwitchIds_Mission_Status

	#region AudioSwitchIds_Skirmish
	/// <summary>
	/// Two values only. Other is the sole entry here besides Skirmish.
	/// </summary>
	public static class AudioSwitchIds_Skirmish
	{
		public static uint Other = 2376466361U;
		public static uint Skirmish = 2956551389U;
	}
	#endregion //AudioSwitchIds_Skirmish

	#region AudioSwitchIds_amb_rain
	/// <summary>
	/// Rain, thunder and wind each have their own two-value class with _no and _yes entries. The
	/// values are unrelated across the three classes, so a yes or no from one cannot be used for
	/// another.
	/// </summary>
	public static class AudioSwitchIds_amb_rain
	{
		public static uint rain_no = 446025863U;
		public static uint rain_yes = 2260843131U;
	}
	#endregion //AudioSwitchIds_amb_rain

	#region AudioSwitchIds_amb_thunder
	public static class AudioSwitchIds_amb_thunder
	{
		public static uint thunder_no = 4240568597U;
		public static uint thunder_yes = 3826943609U;
	}
	#endregion //AudioSwitchIds_amb_thunder

	#region AudioSwitchIds_amb_wind
	/// <summary>
	/// wind_no (117246475U) is larger than wind_yes (24978207U), so the order of the values does
	/// not tell which is which.
	/// </summary>
	public static class AudioSwitchIds_amb_wind
	{
		public static uint wind_no = 117246475U;
		public static uint wind_yes = 24978207U;
	}
	#endregion //AudioSwitchIds_amb_wind

	#region AudioSwitchIds_atmosphere
	/// <summary>
	/// This class has the same two values as AudioStateIds_atmosphere, without its None. The two
	/// are separate fields, and nothing keeps them equal if one is changed.
	/// </summary>
	public static class AudioSwitchIds_atmosphere
	{
		public static uint atmosphere_low = 1069886618U;
		public static uint atmosphere_normal = 2637591973U;
	}
	#endregion //AudioSwitchIds_atmosphere

	#region AudioSwitchIds_dialog_1_radio_yesno
	/// <summary>
	/// Holds the same two values as the non-None entries of AudioStateIds_dialog_radio_yesno.
	/// </summary>
	public static class AudioSwitchIds_dialog_1_radio_yesno
	{
		public static uint radio_no = 3547511324U;
		public static uint radio_yes = 3553635542U;
	}
	#endregion //AudioSwitchIds_dialog_1_radio_yesno

	#region AudioSwitchIds_dialog_2_missions
	/// <summary>
	/// bt002_gencon shares part of its name with the AudioSwitchIds_dialog_gencon class further
	/// down, but its value (942718908U) does not appear there.
	/// </summary>
	public static class AudioSwitchIds_dialog_2_missions
	{
		public static uint bt001_startup = 1913094934U;
		public static uint bt002_gencon = 942718908U;
	}
	#endregion //AudioSwitchIds_dialog_2_missions

	#region AudioSwitchIds_dialog_argo_ambient
	/// <summary>
	/// Names follow argo_, then a number, then the speakers. An entry with an extra trailing digit
	/// is a separate value and is not derived from the shorter one: argo_1012_sumire is
	/// 2774985007U, while argo_101_darius_sumire is 1371662546U.
	/// </summary>
	public static class AudioSwitchIds_dialog_argo_ambient
	{
		public static uint argo_101_darius_sumire = 1371662546U;
		public static uint argo_1012_sumire = 2774985007U;
		public static uint argo_102_sumire_darius = 821052787U;
		public static uint argo_1022_darius = 3453242439U;
		public static uint argo_103_sumire_darius = 3062202838U;
		public static uint argo_1032_darius = 739592618U;
		public static uint argo_104_sumire_darius = 1876834793U;
		public static uint argo_1042_darius = 2074188141U;
		public static uint argo_107_sumire_farah = 540176308U;
		public static uint argo_1072_farah = 2558743992U;
		public static uint argo_110_sumire_yang = 3953923299U;
		public static uint argo_1102_yang = 133837671U;
		public static uint argo_112_sumire_darius = 2449601556U;
		public static uint argo_1122_darius = 2029320768U;
		public static uint argo_113_darius_sumire = 3220007111U;
		public static uint argo_1132_sumire = 912295654U;
		public static uint argo_114_sumire_farah = 1316579336U;
		public static uint argo_1142_farah = 3028458988U;
		public static uint argo_115_sumire = 2358727638U;
		public static uint argo_119_yang = 3971756336U;
		public static uint argo_120_darius = 417855145U;
		public static uint argo_121_darius = 973591734U;
		public static uint argo_122_com = 3324916532U;
		public static uint argo_124_yang = 3574468668U;
		public static uint argo_128_com = 1693195094U;
		public static uint argo_221_yang_darius = 405519067U;
		public static uint argo_2212_darius = 3455015601U;
		public static uint argo_222_darius = 3168965450U;
		public static uint argo_223_farah_darius = 3999985462U;
		public static uint argo_2232_darius = 3202994839U;
		public static uint argo_324_darius_farah = 3475743302U;
		public static uint argo_3242_farah = 3637394281U;
		public static uint argo_325_yang_farah = 3121071336U;
		public static uint argo_3252_farah = 2550856258U;
		public static uint argo_326_darius_farah = 1321009200U;
		public static uint argo_3262_farah = 3032402435U;
		public static uint argo_327_sumire = 503961509U;
		public static uint argo_328_yang_farah = 1534366435U;
		public static uint argo_3282_farah = 1281667437U;
		public static uint argo_3283_yang = 3368411251U;
		public static uint argo_429_darius = 2950520761U;
		public static uint argo_430_darius = 3354565383U;
		public static uint argo_431_darius = 1907645980U;
		public static uint argo_432_darius = 2152770493U;
		public static uint argo_433_darius = 1499554010U;
		public static uint argo_434_darius = 4274531163U;
		public static uint argo_435_darius = 1694305712U;
	}
	#endregion //AudioSwitchIds_dialog_argo_ambient

	#region AudioSwitchIds_dialog_argo_group
	/// <summary>
	/// Names follow group_, then a number, an index and a speaker. The values do not follow the
	/// numbering: group_101_01_mastiff is 491230994U, group_111_01_sumire is 2723974496U and
	/// group_200_03_alexander is 402417068U.
	/// </summary>
	public static class AudioSwitchIds_dialog_argo_group
	{
		public static uint group_101_01_mastiff = 491230994U;
		public static uint group_111_01_sumire = 2723974496U;
		public static uint group_111_02_darius = 4272219810U;
		public static uint group_120_01_darius = 2527690343U;
		public static uint group_120_02_sumire = 3362969749U;
		public static uint group_120_03_darius = 2789383069U;
		public static uint group_130_01_centrella = 3358241648U;
		public static uint group_130_02_darius = 2193879373U;
		public static uint group_140_01_yang = 2455293544U;
		public static uint group_140_02_sumire = 3268855987U;
		public static uint group_200_01_kamea = 1907227791U;
		public static uint group_200_02_darius = 2758582715U;
		public static uint group_200_03_alexander = 402417068U;
		public static uint group_250_01_alexander = 1413989611U;
		public static uint group_250_02_kamea = 118359501U;
		public static uint group_300_01_alexander = 2057947229U;
		public static uint group_300_02_kamea = 4097957167U;
		public static uint group_310_01_farah = 1349256478U;
		public static uint group_310_02_sumire = 3332133954U;
	}
	#endregion //AudioSwitchIds_dialog_argo_group

	#region AudioSwitchIds_dialog_argo_simgame_characters
	/// <summary>
	/// Character names sit alongside entries such as ambient_mechbay, ambient_space, computer and
	/// generic_popup. computer equals the single field of
	/// AudioSwitchIds_dialog_character_type_dropship (2376682602U).
	/// </summary>
	public static class AudioSwitchIds_dialog_argo_simgame_characters
	{
		public static uint alexander = 573109789U;
		public static uint ambient_mechbay = 3291458663U;
		public static uint ambient_space = 2819389748U;
		public static uint computer = 2376682602U;
		public static uint darius = 2847500699U;
		public static uint farah = 2691329991U;
		public static uint generic_popup = 329792647U;
		public static uint kamea = 2497995968U;
		public static uint sumire = 149009876U;
		public static uint yang = 2189599938U;
	}
	#endregion //AudioSwitchIds_dialog_argo_simgame_characters

	#region AudioSwitchIds_dialog_argo_simgame_lines
	/// <summary>
	/// Names follow simgame_, then a three-digit number and a camelCase label, so sorting by name
	/// keeps related entries together, such as simgame_501 to simgame_510. The values carry no such
	/// order: simgame_501_retractHab is 1621649096U and simgame_502_leaveOrbit is 1371571374U.
	/// </summary>
	public static class AudioSwitchIds_dialog_argo_simgame_lines
	{
		public static uint simgame_100_enterRoom_1st = 536231471U;
		public static uint simgame_110_enterRoom = 1544996869U;
		public static uint simgame_150_enterRoomNews = 902993232U;
		public static uint simgame_200_greeting = 4062717699U;
		public static uint simgame_300_goodbye = 3654095062U;
		public static uint simgame_400_confirm = 3093375672U;
		public static uint simgame_501_retractHab = 1621649096U;
		public static uint simgame_502_leaveOrbit = 1371571374U;
		public static uint simgame_503_flipBurn = 3193684288U;
		public static uint simgame_504_docking = 1054266106U;
		public static uint simgame_505_jumping = 1682677816U;
		public static uint simgame_506_dockingClear = 3942605659U;
		public static uint simgame_507_orbit = 290389726U;
		public static uint simgame_508_deployHab = 2564680311U;
		public static uint simgame_509_habDeployed = 3614740851U;
		public static uint simgame_510_arrival = 2533422817U;
		public static uint simgame_601_planetLostWeldry = 409528310U;
		public static uint simgame_602_planetLostPanzyr = 1320551648U;
		public static uint simgame_603_planetLostSmithon = 726792323U;
		public static uint simgame_604_planetLostItrom = 3977897449U;
		public static uint simgame_605_planetLostGuldra = 650293122U;
		public static uint simgame_606_planetLostMultiple = 2548284744U;
		public static uint simgame_651_newMechwarriors = 451282236U;
		public static uint simgame_652_newBattlemechs = 3410652115U;
		public static uint simgame_653_newWeapons = 1269155523U;
		public static uint simgame_654_newEquipment = 3908439085U;
		public static uint simgame_655_deployContract = 1216870383U;
		public static uint simgame_700_acceptContract = 1713963079U;
		public static uint simgame_710_lanceConfig = 415940035U;
		public static uint simgame_720_missionReturnSuccess = 3421804962U;
		public static uint simgame_725_missionReturnFailure = 626271470U;
		public static uint simgame_740_lowFunds = 548558919U;
		public static uint simgame_750_quarterlyReport = 1039035343U;
		public static uint simgame_760_restorationMissionAvailable = 1100921294U;
		public static uint simgame_800_scheduleRefit = 2536529729U;
		public static uint simgame_810_readyMech = 3069153357U;
		public static uint simgame_820_mechAvailable = 4271897806U;
		public static uint simgame_830_salvageMechAvailable = 1239033150U;
		public static uint simgame_840_workComplete = 2521063606U;
		public static uint simgame_850_scheduleUpgrade = 1861548166U;
		public static uint simgame_860_upgradeComplete = 2324980855U;
		public static uint simgame_870_confirmTraining = 4102864319U;
	}
	#endregion //AudioSwitchIds_dialog_argo_simgame_lines

	#region AudioSwitchIds_dialog_character_type_dropship
	/// <summary>
	/// Holds one field, whose value equals computer in
	/// AudioSwitchIds_dialog_argo_simgame_characters.
	/// </summary>
	public static class AudioSwitchIds_dialog_character_type_dropship
	{
		public static uint computer = 2376682602U;
	}
	#endregion //AudioSwitchIds_dialog_character_type_dropship

	#region AudioSwitchIds_dialog_character_type_pilots
	/// <summary>
	/// Names start with f_ or m_, except pilot_player_computer. f_kamea (1403760099U) differs from
	/// kamea in AudioSwitchIds_dialog_argo_simgame_characters (2497995968U), so the prefix is part
	/// of what identifies an entry.
	/// </summary>
	public static class AudioSwitchIds_dialog_character_type_pilots
	{
		public static uint f_bear02 = 2509970612U;
		public static uint f_creep01 = 764380414U;
		public static uint f_glum01_russian = 4254278248U;
		public static uint f_kamea = 1403760099U;
		public static uint f_overload01 = 1543749003U;
		public static uint f_pro01 = 3324912420U;
		public static uint f_pro01_brit = 2548394884U;
		public static uint f_pro02_asian = 2468200006U;
		public static uint f_pro02_irish = 3036472973U;
		public static uint f_pro04_midwest = 2649039079U;
		public static uint f_pro05_tanesha = 238566885U;
		public static uint f_pro06_tough = 3778001739U;
		public static uint f_pro07 = 3324912418U;
		public static uint f_victoria = 818647763U;
		public static uint m_bear01 = 1846396730U;
		public static uint m_ermy01 = 452596055U;
		public static uint m_murdock01 = 2275959679U;
		public static uint m_overload02 = 1638236397U;
		public static uint m_pro01_stark_chad = 632405506U;
		public static uint m_pro02_david = 954515963U;
		public static uint m_pro03_brit = 3038453611U;
		public static uint m_pro04_brad = 3859381290U;
		public static uint m_pro05_rick = 4191800163U;
		public static uint m_pro06_matthew = 570629339U;
		public static uint m_pro07_allan = 1732762436U;
		public static uint m_raju = 2157237561U;
		public static uint m_rizzo01 = 2522177020U;
		public static uint m_vizzini01 = 1932654313U;
		public static uint pilot_player_computer = 2567903181U;
	}
	#endregion //AudioSwitchIds_dialog_character_type_pilots

	#region AudioSwitchIds_dialog_computer
	/// <summary>
	/// Each entry ends in 01 and differs from the similarly named entry in
	/// AudioSwitchIds_dialog_lines_computer_ai. For example, airstrike_confirmed01 is 3041741102U,
	/// while airstrike_confirmed there is 1182319447U.
	/// </summary>
	public static class AudioSwitchIds_dialog_computer
	{
		public static uint airstrike_confirmed01 = 3041741102U;
		public static uint airstrike_pressed01 = 3422515047U;
		public static uint artillery_confirmed01 = 2083505842U;
		public static uint artillery_pressed01 = 337296243U;
		public static uint mission_start01 = 1590057973U;
		public static uint retreat_confirmed01 = 3653985445U;
	}
	#endregion //AudioSwitchIds_dialog_computer

	#region AudioSwitchIds_dialog_dark_light
	/// <summary>
	/// Two values whose numbers are close but unequal (1925914845U and 1935470627U), so they must
	/// be compared exactly.
	/// </summary>
	public static class AudioSwitchIds_dialog_dark_light
	{
		public static uint dark = 1925914845U;
		public static uint light = 1935470627U;
	}
	#endregion //AudioSwitchIds_dialog_dark_light

	#region AudioSwitchIds_dialog_gencon
	/// <summary>
	/// The vo_ numbers 1 to 7 order the names, but not the values: vo_1 is 434893087U and vo_4 is
	/// 65715707U.
	/// </summary>
	public static class AudioSwitchIds_dialog_gencon
	{
		public static uint vo_1_darius_intro01 = 434893087U;
		public static uint vo_2_darius_intro02 = 3020377605U;
		public static uint vo_3_darius_base_reached01 = 572197035U;
		public static uint vo_4_enemycommander_base_reached02 = 65715707U;
		public static uint vo_5_darius_base_reached03 = 901770539U;
		public static uint vo_6_darius_1st_contact = 2471445736U;
		public static uint vo_7_darius_success = 2608256255U;
	}
	#endregion //AudioSwitchIds_dialog_gencon

	#region AudioSwitchIds_dialog_lines_computer_ai
	/// <summary>
	/// An alphabetical table that contains pressed and confirmed pairs for airstrike, artillery and
	/// support. The two values in each pair are unrelated numbers.
	/// </summary>
	public static class AudioSwitchIds_dialog_lines_computer_ai
	{
		public static uint access_denied = 2743531287U;
		public static uint access_granted = 2084722039U;
		public static uint airstrike_confirmed = 1182319447U;
		public static uint airstrike_pressed = 1272805270U;
		public static uint artillery_confirmed = 3732680123U;
		public static uint artillery_pressed = 4275406818U;
		public static uint authenticate_command_id = 2490778208U;
		public static uint authenticate_generic = 2742533884U;
		public static uint base_confirmed = 1881295944U;
		public static uint commander_rockhouse = 3824690145U;
		public static uint mech_powerup_enemy = 2240764790U;
		public static uint mech_powerup_player = 3291701293U;
		public static uint mission_fail = 3578072492U;
		public static uint mission_load = 2059178292U;
		public static uint mission_start = 4125692788U;
		public static uint mission_success = 2711790929U;
		public static uint objective_all_units_destroyed = 1652513626U;
		public static uint objective_complete_no = 948352970U;
		public static uint objective_complete_yes = 3693689756U;
		public static uint objective_secondary_complete_no = 1889764833U;
		public static uint objective_timer = 3011119964U;
		public static uint retreat_confirmed = 2618371876U;
		public static uint satellite_pressed = 2225919291U;
		public static uint sorry_dave = 3600501541U;
		public static uint support_confirmed = 2317418272U;
		public static uint support_pressed = 2416736877U;
		public static uint transmission_incoming = 177110272U;
		public static uint turret_offline = 1027303279U;
		public static uint vehicle_confirmed = 2483663621U;
		public static uint vehicle_powerup_enemy = 1908407967U;
		public static uint warning_airstrike_inbound = 3238462894U;
		public static uint warning_airstrike_poosible = 2298231342U;
		public static uint warning_artillery_inbound = 831349446U;
		public static uint warning_artillery_possible = 3956080938U;
		public static uint warning_generic = 223463369U;
		public static uint warning_reinforcements_enemy = 1122282057U;
		public static uint welcome_commander = 427757916U;
		public static uint welcome_generic = 1300457717U;
	}
	#endregion //AudioSwitchIds_dialog_lines_computer_ai

	#region AudioSwitchIds_dialog_lines_m005
	/// <summary>
	/// Names follow m005_, then a three-digit segment and a speaker. The segment mostly steps by
	/// 10, but 142 to 148 step by 2 and 160 to 195 step by 5, so a fixed step cannot be assumed.
	/// </summary>
	public static class AudioSwitchIds_dialog_lines_m005
	{
		public static uint m005_010_mechtech = 2634133467U;
		public static uint m005_020_raju = 1886178099U;
		public static uint m005_030_kamea = 3310006249U;
		public static uint m005_040_raju = 2849176917U;
		public static uint m005_050_victoria = 3693896515U;
		public static uint m005_060_raju = 3370556207U;
		public static uint m005_070_raju = 334203822U;
		public static uint m005_080_victoria = 3047057286U;
		public static uint m005_090_kamea = 1936941311U;
		public static uint m005_100_victoria = 3637574165U;
		public static uint m005_110_raju = 3695608327U;
		public static uint m005_120_raju = 368047020U;
		public static uint m005_130_victoria = 2230186850U;
		public static uint m005_140_raju = 944682458U;
		public static uint m005_142_raju = 431944360U;
		public static uint m005_144_raju = 829679038U;
		public static uint m005_146_raju = 2711531724U;
		public static uint m005_148_raju = 15439922U;
		public static uint m005_150_raju = 3456840843U;
		public static uint m005_160_com = 3208472119U;
		public static uint m005_165_raju = 1633411847U;
		public static uint m005_170_raju = 977747265U;
		public static uint m005_175_kamea = 3931960041U;
		public static uint m005_180_mechtech = 4261519513U;
		public static uint m005_185_raju = 1064949397U;
		public static uint m005_190_kamea = 210163818U;
		public static uint m005_195_kamea = 2500964327U;
		public static uint m005_200_raju = 670747919U;
		public static uint m005_210_raju = 1887889294U;
		public static uint m005_220_raju = 1923782965U;
		public static uint m005_230_raju = 3890287284U;
		public static uint m005_240_raju = 3386468243U;
		public static uint m005_250_kamea = 3204827593U;
		public static uint m005_260_alexander = 2926524577U;
		public static uint m005_270_kamea = 3898030263U;
		public static uint m005_280_alexander = 1148841547U;
		public static uint m005_290_victoria = 3712413925U;
		public static uint m005_300_kamea = 1011246467U;
		public static uint m005_310_victoria = 2365583002U;
	}
	#endregion //AudioSwitchIds_dialog_lines_m005

	#region AudioSwitchIds_dialog_lines_m010
	/// <summary>
	/// Uses the same naming as the m005 table. The segment skips 120, jumps from 480 to 510, and
	/// steps by 1 from 400 to 405.
	/// </summary>
	public static class AudioSwitchIds_dialog_lines_m010
	{
		public static uint m010_010_raju = 3255085586U;
		public static uint m010_020_guard = 4278172632U;
		public static uint m010_030_raju = 730261656U;
		public static uint m010_040_kamea = 120731626U;
		public static uint m010_045_raju = 2792458136U;
		public static uint m010_050_guard = 3932488009U;
		public static uint m010_055_raju = 1016768789U;
		public static uint m010_060_kamea = 2449494840U;
		public static uint m010_065_kamea = 2336397045U;
		public static uint m010_070_guard = 2282555899U;
		public static uint m010_075_raju = 12193523U;
		public static uint m010_080_raju = 3408660235U;
		public static uint m010_090_kamea = 3403512257U;
		public static uint m010_095_com = 1550913816U;
		public static uint m010_100_raju = 1252079624U;
		public static uint m010_110_kamea = 715176860U;
		public static uint m010_130_raju = 3154856915U;
		public static uint m010_140_alexander = 3323585066U;
		public static uint m010_150_kamea = 526668296U;
		public static uint m010_160_alexander = 3124808416U;
		public static uint m010_170_raju = 715433039U;
		public static uint m010_180_alexander = 2877727790U;
		public static uint m010_185_kamea = 3120077218U;
		public static uint m010_190_alexander = 2335409561U;
		public static uint m010_200_kamea = 1238974304U;
		public static uint m010_210_alexander = 2288297362U;
		public static uint m010_220_raju = 1681103399U;
		public static uint m010_230_raju = 1296914054U;
		public static uint m010_240_raju = 2320891617U;
		public static uint m010_245_raju = 2810793090U;
		public static uint m010_247_raju = 1140112272U;
		public static uint m010_250_kamea = 4192286063U;
		public static uint m010_254_kamea = 658471971U;
		public static uint m010_256_kamea = 991875581U;
		public static uint m010_260_allychatter = 711983024U;
		public static uint m010_265_victoria = 2370264907U;
		public static uint m010_270_allychatter = 3279453535U;
		public static uint m010_275_kamea = 2474644524U;
		public static uint m010_280_com = 1927125764U;
		public static uint m010_290_santiago = 3535078382U;
		public static uint m010_300_santiago = 336754292U;
		public static uint m010_305_kamea = 1515341628U;
		public static uint m010_308_haust = 3783189465U;
		public static uint m010_310_darius = 3789857161U;
		public static uint m010_315_kamea = 2845483563U;
		public static uint m010_320_raju = 1391057648U;
		public static uint m010_325_raju = 435121751U;
		public static uint m010_330_darius = 2914183559U;
		public static uint m010_335_raju = 1143598386U;
		public static uint m010_340_darius = 315862716U;
		public static uint m010_350_kamea = 1066781890U;
		public static uint m010_360_raju = 3920312508U;
		public static uint m010_370_victoria = 2493477842U;
		public static uint m010_380_raju = 1072785058U;
		public static uint m010_385_victoria = 2286558230U;
		public static uint m010_390_kamea = 191449422U;
		public static uint m010_400_victoria = 2654293220U;
		public static uint m010_401_kamea = 2456101619U;
		public static uint m010_402_raju = 2009628225U;
		public static uint m010_403_victoria = 1232990709U;
		public static uint m010_404_kamea = 300163742U;
		public static uint m010_405_victoria = 1901079439U;
		public static uint m010_410_raju = 4255531638U;
		public static uint m010_420_kamea = 235425456U;
		public static uint m010_430_kamea = 2212095963U;
		public static uint m010_440_raju = 100076763U;
		public static uint m010_450_kamea = 1615316785U;
		public static uint m010_460_darius = 2543615623U;
		public static uint m010_470_kamea = 814964799U;
		public static uint m010_480_com = 318350722U;
		public static uint m010_510_alexander = 1185301213U;
		public static uint m010_520_kamea = 1186430829U;
		public static uint m010_530_alexander = 3980709371U;
		public static uint m010_540_kamea = 1268330127U;
	}
	#endregion //AudioSwitchIds_dialog_lines_m010

	#region AudioSwitchIds_dialog_lines_m020
	/// <summary>
	/// Twenty entries in the same form, with 043 and 047 sitting between 040 and 050.
	/// </summary>
	public static class AudioSwitchIds_dialog_lines_m020
	{
		public static uint m020_010_manager = 1912868350U;
		public static uint m020_020_darius = 336402976U;
		public static uint m020_030_miner = 3437467448U;
		public static uint m020_040_darius = 2903209514U;
		public static uint m020_043_darius = 2077207703U;
		public static uint m020_047_miner = 362024246U;
		public static uint m020_050_miningcom = 1027664620U;
		public static uint m020_060_darius = 1256387636U;
		public static uint m020_070_miner = 2174171148U;
		public static uint m020_080_darius = 3184159966U;
		public static uint m020_090_miner = 4072140834U;
		public static uint m020_100_darius = 4131852625U;
		public static uint m020_110_miner = 1952935895U;
		public static uint m020_120_darius = 2991111375U;
		public static uint m020_130_sumire = 337724809U;
		public static uint m020_140_darius = 1104199189U;
		public static uint m020_150_sumire = 3125831311U;
		public static uint m020_160_com = 444355876U;
		public static uint m020_170_darius = 3397178586U;
		public static uint m020_180_darius = 214806105U;
	}
	#endregion //AudioSwitchIds_dialog_lines_m020
}
