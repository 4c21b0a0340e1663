/*
 * Supplies tag metadata for tooltips and for Interpolator's bracket syntax.
 * TagDataStructFetcher.GetItem reads a tag by id from a MetadataDatabase opened for that call and
 * wraps it in a TagDataStruct. If the tag is missing, it builds a placeholder whose visibility
 * follows showMissingTags. ToToolTipString turns a struct into a "designer-tag[Tag]" context
 * entry, with FriendlyName as the display text.
 */
using BattleTech.Data; // for MetadataDatabase
using UnityEngine;     // for Debug
using ZENVORIA.Scripting.Attributes;

namespace BattleTech
{

    public class TagDataStruct : IToolTipDataStruct
    {
        public bool   IsVisible;
        public bool   IsImportant;

        public string NameTag;
        public string DescriptionTag;
        public string FriendlyName;
        public string Tag;


        public TagDataStruct( string tag, bool isVisible, bool isImportant, string name, string friendlyName, string description )
        {
            IsVisible       = isVisible;
            IsImportant     = isImportant;
            NameTag         = name;
            FriendlyName    = friendlyName;
            DescriptionTag  = description;
            Tag             = tag;
        }

        public string ToToolTipString()
        {
            // If the designer tag were TDSF and Tag were PLANET_KURITA, the entry would be
            // "TDSF[PLANET_KURITA]", the shape Interpolator's bracket regex accepts.
            string contextTargetString = GameContextEnumTagToDesignerTag.enumToDesignerMap[GameContextObjectTagEnum.TagDataStructFetcher];
            string contextEntry = string.Format("{0}[{1}]", contextTargetString, Tag );
            string displayString = FriendlyName;
            string ret = BattleTech.UI.Tooltips.TooltipUtilities.GetGameContextTooltipString( contextEntry, displayString );
            return ret;
        }
    }

    [ScriptBinding("TDSF")]
    public class TagDataStructFetcher : IToolTipStructFetcher<TagDataStruct>
    {
        public TagDataStructFetcher ( )
        {
            
        }
        public TagDataStruct GetItem ( string id, bool showMissingTags )
        {
            // The using block disposes the database on both return paths.
            using ( MetadataDatabase mddb = new MetadataDatabase() ) 
            {
                Data.Tag_MDD tag = mddb.GetTagIfExists(id);
                if ( tag != null )
                {
                    return new TagDataStruct( id, tag.PlayerVisible, tag.Important, tag.Name, tag.FriendlyName, tag.Description );
                }

                string defaultTagValue = "ERROR_TAG_NOT_IN_MDDB_"+id;
                string defaultDescValue = string.Format( "ERROR. TAG {0} IS NOT IN THE METADATA DATABASE.", id );
                // The initializer runs after the constructor, so IsVisible ends up equal to
                // showMissingTags while IsImportant stays true.
                return new TagDataStruct( id, true, true, defaultTagValue, defaultTagValue, defaultDescValue )
                {
                   IsVisible = showMissingTags 
                };                    
            }
        }

        [ScriptBinding( "", "testFetcher" )]
        public static void TestFetcher()
        {
            TagDataStructFetcher instance = new TagDataStructFetcher();
            // With showMissingTags true, a tag absent from the database still yields a visible
            // placeholder.
            TagDataStruct struc = instance.GetItem( "TEST_TAG_NAME", true );
            UnityEngine.Debug.Log("got tag data struct " + struc.ToToolTipString() );
        }

        [ScriptBinding( "", "testFetcherInContext" )]
        public static void TestFetcherInContext()
        {
            GameContext context = UnityGameInstance.BattleTechGame.GetActiveContext();
            if ( context == null )
            {
                UnityEngine.Debug.LogError("No context");
                return;
            }

            // this test assumes Kurita at least exists in the mdd TagDef
            string kuritaRef = "TDSF[PLANET_KURITA]";

            // The string has no dot, so all of it is the base name and resolves through the
            // bracket path. An exception from that path is not caught here.
            object obj = BattleTech.StringInterpolation.Interpolator.LookupObjectByStringFromContext( kuritaRef, context );
            if ( obj == null )
            {
                UnityEngine.Debug.LogError("got no object");    
                return;
            }
            TagDataStruct tds = obj as TagDataStruct;
            UnityEngine.Debug.LogError("got TDS: " + tds.ToToolTipString() );
        }
    }
}
