/*
 * Helpers for the tooltip system: packed 64-bit tooltip IDs, game-context lookups for inline text
 * tooltips, and conversions that turn game data into tooltip data. AssignID hands out IDs with the
 * component number in the upper 32 bits and zero in the lower 32 bits. GetComponentID and
 * GetComponentSubID split those two halves back apart. GetContextItem resolves a tag string
 * against the active game context through the Interpolator.
 */
using System;
using UnityEngine;
using BattleTech;
using BattleTech.StringInterpolation;

namespace BattleTech.UI.Tooltips
{
    public static class TooltipUtilities
    {

        public const uint UINT_INVALID_ID = 0;
        public const ulong INVALID_ID = 0;
        /// <summary>
        /// Largest value that fits in 32 bits; it serves both as the limit for component numbers
        /// and as the mask for sub IDs.
        /// </summary>
        public const ulong MAX_ID = 0xFFFFFFFF;
        /// <summary>
        /// The first ID assigned is 2 &lt;&lt; 32 = 8589934592.
        /// </summary>
        static ulong nextTooltipID = 2;    //start at 2 because we use the whole ID
        const int SHIFT_AMOUNT = 32;    //how much we shift the bits to get/set ID's

        public static void AssignID( ITooltip tooltip )
        {
            if( tooltip == null )
            {
                Debug.LogError( "null tooltip provided" );
                return;
            }

            // Running past the limit only logs; the ID is still assigned and the counter still
            // increments.
            if( nextTooltipID > MAX_ID )
            {
                Debug.LogError("Number of tooltip components exceeded max values!");
            }

            // The lower 32 bits are left at zero for a sub ID.
            tooltip.ID = nextTooltipID << SHIFT_AMOUNT;
            ++nextTooltipID;
        }

        public static uint GetComponentID( ulong id )
        {
            // For 8589934597 this gives component 2.
            uint componentID = (uint) ( id >> SHIFT_AMOUNT );
            return componentID;
        }

        public static uint GetComponentSubID( ulong id )
        {
            // For 8589934597 this keeps the low half and gives sub ID 5.
            uint subID = (uint) ( MAX_ID & id );
            return subID;
        }

        public static GameContext GetGameContext()
        {
            // Returns null with an error when no game instance exists.
            if (UnityGameInstance.HasInstance && UnityGameInstance.BattleTechGame != null)
            {
                return UnityGameInstance.BattleTechGame.GetActiveContext();
            }
            Debug.LogError("TooltipUtilities found no active Context!");
            return null;
        }


        public static object GetContextItem(string objectTagString)
        {
            return GetContextItem(GetGameContext(), objectTagString);
        }

        public static object GetContextItem(GameContext gameContext, string objectTagString)
        {
            object contextItem = null;

            // A null context returns null quietly, since GetGameContext has already logged.
            if (gameContext == null)
            {
                return contextItem;
            }

            contextItem = Interpolator.LookupObjectByStringFromContext(objectTagString, gameContext);

            if (contextItem == null)
            {
                Debug.LogError(string.Format("TextTooltip not able to find object with objectTagString {0}", objectTagString));
            }

            return contextItem;
        }

        //inline tooltips:
        public static string GetGameContextTooltipString(string contextItem, string textToDisplay)
        {
            // Builds inline markup in the form "[[item, text]]".
            string TooltipString = string.Format("[[{0}, {1}]]",contextItem,textToDisplay);
            return TooltipString;
        }

        public static ZENVORIATooltipStateData GetStateDataFromObject(object def)
        {
            ZENVORIATooltipStateData returnData = new ZENVORIATooltipStateData();
            returnData.SetObject(def);
            return returnData;
        }

        public static BaseDescriptionDef ConvertDataToDescriptionDef( TagDataStruct tdData )
        {
            // Uses the fixed ID "TDConversion", the tag's friendly name and description tag, and
            // null as the last argument.
            return new BaseDescriptionDef( "TDConversion", tdData.FriendlyName, tdData.DescriptionTag, null );
        }

        /// <summary>
        /// Matches exact types only, so subclasses of the listed types return null; baseDef must be
        /// non-null because GetType is called on it. A WeaponDef is returned as is, and the other
        /// listed types are rebuilt as a plain MechComponentDef through its copy constructor.
        /// </summary>
        public static object MechComponentDefHandlerForTooltip(MechComponentDef baseDef)
        {
            Type type = baseDef.GetType();

            if( type.Equals( typeof( WeaponDef ) ) )
            {
                WeaponDef weaponDef = (WeaponDef) baseDef;
                return weaponDef;
            }
            else if (type.Equals(typeof(MechComponentDef)) || type.Equals(typeof(HeatSinkDef)) || type.Equals(typeof(JumpJetDef)) || type.Equals(typeof(AmmunitionBoxDef)) || type.Equals(typeof(UpgradeDef)) || type.Equals(typeof(StatUpgradeDef)))
            {
                MechComponentDef mechComponentDef = new MechComponentDef(baseDef);
                return mechComponentDef;
            }
            
            return null;
        }
    }
}
