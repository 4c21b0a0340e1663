/*
 * Expands {…} placeholders in text with values read from a GameContext. Interpolate finds each
 * brace expression and passes it to LookupStringFromContextAndMaybeLocalize. That method splits
 * off a base name and resolves it from the context, optionally through name[key] brackets. It then
 * walks the rest of the dotted path on that object by reflection, by string helpers or by a '?'
 * value switch. Bracket keys are applied to dictionaries, tag fetchers or data stores by
 * GetObjectFromSquareBrackets. The path walkers throw InvalidOperationException on failure; the
 * string-level lookups catch those and turn them into ERROR text in the output, which is then
 * localized unless the expression opts out.
 */
using System;
using System.Collections;
using System.Collections.Generic; // List<T>
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

using BattleTech;
using ZENVORIA;
using ZENVORIA.Reflection;
using ZENVORIA.Scripting.Attributes;
using UnityEngine;


namespace BattleTech.StringInterpolation
{
    // Utility class. Contains all methods that do work without encapsulation state.

	[ScriptBinding( "INTERP" )]
	public static class Interpolator
	{
        // Templates passed in should be localized.

		public static string Interpolate ( string template, GameContext context )
		{
            // A null or empty template returns an empty string without any regex work.
            if ( string.IsNullOrEmpty( template ) )
            {
                return string.Empty;
            }


            // Replace all '{ }' instances in basestring with state-specific values.
            //
            // Hard-coded enum conditional instances are processed into the {INTERP} format.
            // Everything else is set by script.
            //
            // If no value has been set by script (or hard-coded), expression is empty by default.
            //
            // Exceptions are for authors.

            // create a local basestring to modify and return, and get initial matches
            string origString = template;
            // The lazy .*? stops at the first closing brace, so "{A}{B}" yields two matches.
            // Nested braces are not paired: "{A{B}}" matches "{A{B}", giving the expression "A{B".
            Regex r = new Regex(@"\{.*?\}");
            MatchCollection mc = r.Matches(origString);

            // foreach {instance.ToString()} within origString
            while ( mc.Count > 0 )
            {
                // Always takes the first match and rescans the whole string after each
                // replacement, because replaced text shifts later indexes. Example: in "Hi
                // {TEAM_EMP.Name}!" the match is at index 3 with length 15, and the substitute is
                // inserted at 3. Substituted text is rescanned as well, so any braces it contains
                // are expanded on a later pass.
                Match m = mc[0];
                string exp = m.Value;

                // get trimmed expression
                string expr = null;
                // "{}" has length 2, so expr stays null and the lookup returns "ERROR"; "{ A }"
                // trims to "A".
                if ( exp.Length > 2 ) {
                    expr = exp.Substring(1,exp.Length-2).Trim();
                }

                // immediately get index and length for replacement
                int idx = m.Index;
                int len = m.Length;

                // get basestring to place in mc[i] position 
                string substitute = LookupStringFromContextAndMaybeLocalize(expr,context);

                // replace old value and re-get matches
                origString = origString.Remove(idx,len).Insert(idx,substitute);
                mc = r.Matches(origString);
            }

            return origString;
		}

        /// <summary>
        /// These constants only serve to build the two bracket regexes below.
        /// </summary>
        private const string OPEN_SQUARE_BRACKET  = "[";
        private const string CLOSE_SQUARE_BRACKET = "]";
        /// <summary>
        /// The pattern is (\w+)\[([^\[\],]+)\]: group 1 is a word name and group 2 is a key with no
        /// brackets or commas. "TDSF[PLANET_KURITA]" gives "TDSF" and "PLANET_KURITA".
        /// </summary>
        static Regex squareBracketRegex = new Regex( @"(\w+)\" + OPEN_SQUARE_BRACKET + @"([^\" + OPEN_SQUARE_BRACKET + @"\" + CLOSE_SQUARE_BRACKET + @"\,]+)\" + CLOSE_SQUARE_BRACKET);
        /// <summary>
        /// The same key pattern without a leading name, used to peel keys after the first one, e.g.
        /// "[y]" left over from "A[x][y]".
        /// </summary>
        static Regex subsequentSquareBracketRegex = new Regex(@"\" + OPEN_SQUARE_BRACKET + @"([^\" + OPEN_SQUARE_BRACKET + @"\" + CLOSE_SQUARE_BRACKET + @"\,]+)\" + CLOSE_SQUARE_BRACKET);



        /// <summary>
        /// One shared ReflectionCache instance serves every by-name member lookup in
        /// GetObjectByStringFromObject.
        /// </summary>
        static private ReflectionCache reflectionCache = ReflectionCache.Instance;



        // given a string and an object, look up a string on that object
        // partition on ? to split expr into nonExprTagDict ? exprTagDict expected format:
        // OutOneName:InTwoName|OutTwoName:InTwoName|Default:DefaultName
        // required Default tag
        static private string LookupStringFromObjectAndMaybeDispatch( object obj, string expr, out bool dispatchLocalize )
        {
            // handle nonstandard lookups
            if ( expr.IndexOf('?') != -1 )
            {
                // A '?' anywhere selects the value switch, and its chosen text is returned with
                // localization turned off through the out flag.
                dispatchLocalize = false;
                return GetStringFromObjectDispatch( obj, expr );
            }

            // Plain paths ask the caller to localize, and the ERROR strings below are returned
            // under the same flag.
            dispatchLocalize = true;

            // The expression is normal; do lookups on the object. Ignore failures. :(
            object result = null;
            // Lookup failures never escape: a null value or any exception becomes an ERROR string
            // naming expr and obj. An empty expr (from a template like "TEAM_EMP.") makes
            // GetObjectByStringFromObject throw and lands in the catch.
            try {
                result = GetObjectByStringFromObject(expr,obj);
                if ( result != null )
                {
                    // The final value is shown through ToString, so an int 3 becomes "3".
                    return result.ToString();
                }
                else
                {
                    return string.Format("ERROR: can not resolve '{0}' on {1}. Null value.", expr, obj );
                }
            }
            catch (Exception ex ) {
                return string.Format("ERROR: resolving '{0}' on {1}. {2}", expr, obj, ex.Message );
            }
        }

        /// <summary>
        /// Evaluates "Path?Out1:In1|Out2:In2|Default:Fallback". Path is resolved on obj, its
        /// ToString is compared with each Out in order, and the first equal Out returns its In.
        /// Example: "Gender?Male:he|Female:she|Default:they" on an object whose Gender prints as
        /// Female gives "she".
        /// </summary>
        static private string GetStringFromObjectDispatch( object obj, string expr )
        {
            // split on '?' (exists check before calling this function)
            int exprIndex = expr.IndexOf('?');
            // The left side is not trimmed, so a space before '?' stays part of the path.
            string exprLeftSide = expr.Substring(0,exprIndex);
            string exprRightSide = expr.Substring(exprIndex+1).Trim();

            // populate bindings list
            List<KeyValuePair<string,string>> exprBindings = new List<KeyValuePair<string,string>>();
            // Bindings are split on '|', so neither Out nor In can contain '|'. Each binding must
            // contain a colon.
            string[] bindings = exprRightSide.Split('|');
            foreach ( string binding in bindings )
            {
                int colonIndex = binding.IndexOf(':');
                // Out is trimmed but In is kept as written, so "Male: he" returns " he" with its
                // leading space.
                string exprOut = binding.Substring(0,colonIndex).Trim();
                string exprIn  = binding.Substring(colonIndex+1);
                exprBindings.Add( new KeyValuePair<string,string>(exprOut,exprIn) );
            }

            // get object from left side
            object ant = null;
            try {
                ant = GetObjectByStringFromObject( exprLeftSide, obj );
            }
            catch (Exception ex) {
                // Unlike the other error strings, this one embeds the full exception text rather
                // than only its message.
                return string.Format("ERROR: resolving '{0}' on {1}\n{2}", expr, obj, ex );
            }
            
            if ( ant == null )
            {
                return string.Format("ERROR: can't resolve '{0}' on {1}. Null value.", exprLeftSide, obj);
            }

            string cons = ant.ToString();

            // resolve?!
            for (int i = 0; i < exprBindings.Count; ++i )
            {
                // "Default" matches whatever cons is, and the scan stops at the first hit, so a
                // Default placed before other bindings hides them.
                if ( cons == exprBindings[i].Key ||
                     exprBindings[i].Key == "Default" )
                {
                    return exprBindings[i].Value;    
                }
            }

            // Reached only when no Out equals cons and no Default binding exists.
            return string.Format("ERROR: Could not resolve '{0}'", expr );
        }

        // given a string and a context, get the object and maybe localize the string
		static private string LookupStringFromContextAndMaybeLocalize ( string expression, GameContext context )
		{
            // Every bail-out below returns this bare "ERROR", except an exception from the base
            // lookup.
            string defaultErrorString = "ERROR";
			bool shouldDispatchLocalize = true;

            // Null comes from "{}", and empty comes from "{ }" after trimming.
            if ( string.IsNullOrEmpty( expression ) )
            {
                return defaultErrorString;
            }

			// beware of substring out of bounds on dot.
            int dotIndex = expression.IndexOf('.');
            // The expression needs a non-empty base name before the first dot. ".Name" (index 0)
            // and "Name" (index -1) both give "ERROR".
            if ( dotIndex > 0 )
			{
                string baseName = expression.Substring(0,dotIndex);
                // The "L*" prefix turns off localization. "L*TEAM_EMP.Name" yields the base
                // "TEAM_EMP"; the key is still "Name" because dotIndex was taken before stripping.
                if (baseName.StartsWith( "L*" ) )
                {
                    shouldDispatchLocalize = false;
                    baseName = baseName.Substring(2);
                }
                object baseObject = null;
                try {
                    // baseName contains no dot, so this call only resolves the base object and
                    // returns it without expansion.
                    baseObject = LookupObjectByStringFromContext( baseName, context );
                }
                catch (Exception ex ) {
                    return string.Format("ERROR: resolving '{0}'. {1}", baseName, ex.Message );
                }
                if ( baseObject == null )
                {
                    return defaultErrorString;
                }

				// Everything after the first dot, e.g. "Name.TitleCase", is walked on the base
				// object.
				string key = expression.Substring(dotIndex+1);  

                // localize local...
                bool handleLocalize = true;
                string result = LookupStringFromObjectAndMaybeDispatch(baseObject,key, out handleLocalize );

                // chose whether to localize!
                shouldDispatchLocalize = shouldDispatchLocalize && handleLocalize;

				return shouldDispatchLocalize ? Localization.Localize(result) : result;
			}

			return defaultErrorString;
		}

        // parent lookup; return object or null
        static public object LookupObjectByStringFromContext ( string query, GameContext context )
        {
            // inexpensive comparison to look for none of the following:
            // - base context objects    , e.g. "TEAM_MEC"
            // - expandable base objects , e.g. "TDSF[PLANET_KURITA]"
            // then here are two paths:
            // -- Just set that base object directly, or
            // -- Set base object and subsequent expansion from state
            int dotIndex = query.IndexOf ('.');
            // Splits at the first dot only: "A.B.C" gives the base "A" and the expansion "B.C".
            string baseName = query;
            string expansion = null;
            if ( dotIndex >= 0 )
            {
                baseName  = query.Substring(0,dotIndex);
                expansion = query.Substring(dotIndex+1);
            }

            object obj = null;
            // Bracketed base names such as "TDSF[PLANET_KURITA]" go through the bracket resolver;
            // any other name is looked up directly in the context.
            if ( BaseNameHasExpandableSquareBrackets(baseName) )
            {
                obj = GetObjectByStringWithSquareBracketsFromContext( baseName, context ); 
            }
            else
            {
                obj = context.GetObject(baseName);
            }

            // A missing base object or a bare name returns obj as is, which may be null.
            if ( obj == null || expansion == null )
            {
                return obj;
            }

            object result = null;
            // Only the expansion is guarded. Failures here, including the walkers'
            // InvalidOperationException, become null, while errors from resolving a bracketed base
            // name propagate to the caller.
            try
            {
                result = GetObjectByStringFromObject(expansion,obj);            
            }
            catch (Exception){
                // return null on bad query from the expansion handling code
            }

            return result;
        }

		// given a string and an object, get the object
		// root string is '.' separated path to object.
		// IN MOST CASES UNTIL PROVEN OTHERWISE: expect refexive : visibility errors to arise!
		static private object GetObjectByStringFromObject ( string expr, object obj )
		{
            string templateError = null;

            // Empty segments throw. "A..B" reaches here with "" after "A" is resolved.
            if ( string.IsNullOrEmpty(expr) ) {
                templateError = "[GetObjectByStringFromObject] null or empty expr.";
                Debug.LogError(templateError);
                throw new InvalidOperationException(templateError);
            }

            // if we get a dot in the expression, recursively follow the bouncing ball
            int dotIndex = expr.IndexOf ('.');
            // Only the first segment is resolved here and the remainder recurses. "Name.TitleCase"
            // resolves "Name" on obj, then "TitleCase" on that value.
            if ( dotIndex != -1)
            {
                string nextLevelExpr = expr.Substring(0,dotIndex);
                object nextLevelObj = null;
                if ( BaseNameHasExpandableSquareBrackets(nextLevelExpr) )
                {
                    nextLevelObj = GetObjectByStringWithSquareBracketsFromObject( nextLevelExpr, obj );
                }
                else
                {
                    nextLevelObj = GetObjectByStringFromObject( nextLevelExpr, obj);
                }
                // A null intermediate throws instead of continuing, because the next step needs an
                // object to call GetType on.
                if ( nextLevelObj == null )
                {
                    templateError = string.Format("Mid-interpolation null value on object {0} with expr '{1}')", obj.ToString(), expr );
                    Debug.LogError(templateError);
                    throw new InvalidOperationException(templateError);
                }
                return GetObjectByStringFromObject( expr.Substring(dotIndex+1), nextLevelObj );
            }

            // if we see square brackets on the right side, this is a funny one
            if ( BaseNameHasExpandableSquareBrackets(expr) )
            {
                // Handles a final segment with brackets, such as "Tags[X]".
                return GetObjectByStringWithSquareBracketsFromObject( expr, obj );
            }
            // otherwise, we have the right object or a property name
            // try reflection cache
            Type type = obj.GetType();
            object internalResult = null;
			// Get is tried before Invoke, so Get's result wins for a name both accept. A true
			// return ends the search even if the value is null.
			if ( reflectionCache.Get   ( type, expr, obj, out internalResult ) ) { return internalResult; }
			if ( reflectionCache.Invoke( type, expr, obj, out internalResult ) ) { return internalResult; }

			// final check on static methods
            if ( reflectionCache.Invoke  ( type, expr, obj, out internalResult ) ) { return internalResult; }
            // The string helpers run last, so a member of the object with the same name takes
            // priority. A new invoker is built on every fallback.
            var staticMethodInvoker = new StaticMethodInvoker();
            if ( staticMethodInvoker.HasMethodNamed(expr) )
            {
                return staticMethodInvoker.Invoke(expr,obj);
            }

            // no dice!
			templateError = string.Format("[GetObjectByStringFromObject] failed to find object with object {0} and expression '{1}'", obj.ToString(), expr );
            Debug.LogError(templateError);
            throw new InvalidOperationException(templateError);
		}

        /// <summary>
        /// True only when the name holds exactly one word[key] match and that match starts at index
        /// 0. "TDSF[A]" and "A[x][y]" qualify, since [y] has no word before it. "A[x]B[y]" has two
        /// matches, "x.A[k]" matches at index 2 and "A[x,y]" has no match, so all three are false.
        /// Text after the match is not checked here.
        /// </summary>
        static private bool BaseNameHasExpandableSquareBrackets(string baseName)
        {

            MatchCollection matches = squareBracketRegex.Matches(baseName);

            if ( matches.Count != 1 )
            {
                return false;
            }

            //                                          match 
            // a..ExTendedTooltipDataFetcher[tdsf].Name 0 xx
            //  ^  ^                            ^
            //  1  2                            3
            // IE:
            //
            // Group 0 fully matches [x]
            // Group 1 matches a      <- variable name
            // Group 2 matches tdsf   <- key name
            //
            Match m = matches[0];
            GroupCollection mgc = m.Groups;
            Group mg = mgc[0];
            if ( mg.Index != 0 )
            {
                return false;
            }


            return true;
        }
        /// <summary>
        /// Resolves "name[key][key2]…" from the context. The name is resolved through
        /// LookupObjectByStringFromContext, then each key in turn through
        /// GetObjectFromSquareBrackets, removing each matched piece from a working copy. Example
        /// "A[x][y]": removing "A[x]" leaves "[y]", which is applied and removed, leaving empty
        /// text.
        /// </summary>
        static private object GetObjectByStringWithSquareBracketsFromContext( string expr, GameContext context )
        {
            object obj = null;

            // get matches
            string matchString = expr;

            //                                          match 
            // a..ExTendedTooltipDataFetcher[tdsf].Name 0 xx
            //  ^  ^                            ^
            //  1  2                            3
            // IE:
            //
            // Group 0 fully matches [x]
            // Group 1 matches a      <- variable name
            // Group 2 matches tdsf   <- key name
            //

            Match m = squareBracketRegex.Match(matchString);
            GroupCollection mgc = m.Groups;
            Group mg = mgc[0];
            Group varName = mgc[1];
            Group keyName = mgc[2];
            string variableName = varName.Value;
            string    keyString = keyName.Value;

            // Removing the first match leaves only the remaining keys for the loop below.
            matchString = matchString.Remove(mg.Index,mg.Length);

            // set base object
            obj = LookupObjectByStringFromContext(variableName,context);
            
            // set key object
            obj = GetObjectFromSquareBrackets(obj, keyString);

            //                                           match 
            //  [ExTendedTooltipDataFetcher[tdsf].Name ]0 xx
            //  ^                              ^
            //  1                              2
            // IE:
            //
            // Group 0 fully matches ][key   <- key name
            // Group 1 matches key  

            // iteratively resolve all other keys
            m = subsequentSquareBracketRegex.Match(matchString);
            // Each pass applies the next [key] found anywhere in the remainder and removes it.
            while ( m.Success )
            {
                mgc = m.Groups;
                mg = mgc[0];
                keyName = mgc[1];
                 keyString = keyName.Value;

                matchString = matchString.Remove(mg.Index,mg.Length);

                // Each key applies to the previous result. A null base object or a null value
                // throws inside GetObjectFromSquareBrackets, so obj is never null after this.
                obj = GetObjectFromSquareBrackets(obj,keyString);

                m = subsequentSquareBracketRegex.Match(matchString);  
            }

            // we did not handle weird expressions
            if ( matchString.Length > 0 )
            {
                // Any text left over throws. "A[x]foo" leaves "foo".
                string      templateError = string.Format("[GetObjectByStringWithSquareBracketsFromObject] failed to process expr '{0}'. Stuck on '{1}'", expr, matchString );
                Debug.LogError(templateError);
                throw new InvalidOperationException(templateError);
            }

            return obj;
        }
        /// <summary>
        /// Uses the same removal loop as the context version, but resolves the name as a member of
        /// startingObject. This serves bracketed segments inside a dotted path such as
        /// "Store[k].Name".
        /// </summary>
        static private object GetObjectByStringWithSquareBracketsFromObject( string expr, object startingObject )
        {
            object obj = null;

            // get matches
            string matchString = expr;

            //                                          match 
            // a..ExTendedTooltipDataFetcher[tdsf].Name 0 xx
            //  ^  ^                            ^
            //  1  2                            3
            // IE:
            //
            // Group 0 fully matches [x]
            // Group 1 matches a      <- variable name
            // Group 2 matches tdsf   <- key name
            //

            Match m = squareBracketRegex.Match(matchString);
            GroupCollection mgc = m.Groups;
            Group mg = mgc[0];
            Group varName = mgc[1];
            Group keyName = mgc[2];
            string variableName = varName.Value;
            string    keyString = keyName.Value;

            matchString = matchString.Remove(mg.Index,mg.Length);

            // set base object
            obj = GetObjectByStringFromObject(variableName,startingObject);
            
            // set key object
            obj = GetObjectFromSquareBrackets(obj, keyString);

            //                                           match 
            //  [ExTendedTooltipDataFetcher[tdsf].Name ]0 xx
            //  ^                              ^
            //  1                              2
            // IE:
            //
            // Group 0 fully matches ][key   <- key name
            // Group 1 matches key  

            // iteratively resolve all other keys
            m = subsequentSquareBracketRegex.Match(matchString);
            while ( m.Success )
            {
                mgc = m.Groups;
                mg = mgc[0];
                keyName = mgc[1];
                 keyString = keyName.Value;

                matchString = matchString.Remove(mg.Index,mg.Length);

                obj = GetObjectFromSquareBrackets(obj,keyString);

                m = subsequentSquareBracketRegex.Match(matchString);  
            }

            // we did not handle weird expressions
            if ( matchString.Length > 0 )
            {
                string      templateError = string.Format("[GetObjectByStringWithSquareBracketsFromObject] failed to process expr '{0}'. Stuck on '{1}'", expr, matchString );
                Debug.LogError(templateError);
                throw new InvalidOperationException(templateError);
            }

            return obj;
        }
        /// <summary>
        /// Applies one bracket key to currentObject according to its kind: a generic IDictionary by
        /// key, a TagDataStruct fetcher by id, or an IDataItemStore&lt;,&gt; through its Get
        /// method. Keys arrive as strings and are converted to the key type. A null input, an
        /// exception in any branch, or a null result from the dictionary or store branch throws
        /// InvalidOperationException.
        /// </summary>
        static private object GetObjectFromSquareBrackets( object currentObject, string bracketParameterString )
        {
            object obj = null;
            if ( currentObject == null )
            {
                string templateError = string.Format("[GetObjectFromSquareBrackets] no object provided to expand '[{0}]'", bracketParameterString );
                Debug.LogError( templateError );
                throw new InvalidOperationException(templateError);
            }

            if  ( currentObject is IDictionary )
            {
                // IDictionary<TKey,TValue>
                try {
                    IDictionary dict = (IDictionary)currentObject;
                    Type dictType = dict.GetType();
                    // The key type is the first generic argument. Dictionary<int,string> with
                    // "[3]" converts "3" to 3; "[abc]" raises FormatException, which is rethrown
                    // below.
                    Type[] genericArgs = dictType.GetGenericArguments();
                    Type argType = genericArgs[0];
                    object argumentObject = Convert.ChangeType( bracketParameterString, argType );
                    // For Dictionary<,>, a missing key gives null through the IDictionary indexer,
                    // and the null check at the end catches it.
                    obj = dict[argumentObject];
                }
                catch ( Exception e ) {
                    string templateError = string.Format("[GetObjectFromSquareBrackets] IDictionary failure: {0}", e );
                    Debug.LogError( templateError );
                    throw new InvalidOperationException(templateError);
                }
            }
            else if ( currentObject is IToolTipStructFetcher<TagDataStruct> )
            {
                // BattleTech.IToolTipStructFetcher<BattleTech.TagDataStruct>
                try {
                    IToolTipStructFetcher<TagDataStruct> tdsf = (IToolTipStructFetcher<TagDataStruct>)currentObject;
                    // The debug flag's current value becomes the showMissingTags argument.
                    bool showMissingTags = DebugBridge.EnableNonTrackedTagsVisible;
                    TagDataStruct tds = tdsf.GetItem(bracketParameterString, showMissingTags );
                    // Returned directly, so this branch skips the final null check.
                    return tds;
                }
                catch ( Exception e ) {
                    string templateError = string.Format("[GetObjectFromSquareBrackets] IToolTipStructFetcher<TagDataStruct> failure: {0}", e );
                    Debug.LogError( templateError );
                    throw new InvalidOperationException(templateError);
                }
            }
            else
            {
                // generic interface type detection & .Get()
                try {
                    // get type and interfaces
                    Type type = currentObject.GetType();
                    Type[] interfaces = type.GetInterfaces();

                    // look for data item store interface
                    foreach( var itype in interfaces ) {
                        if (!itype.IsGenericType) {
                            continue;
                        }


                        Type genericTypeDefinition = itype.GetGenericTypeDefinition();
                        // Only the IDataItemStore<,> generic interface counts, and the break keeps
                        // the first one found.
                        if ( genericTypeDefinition != typeof(ZENVORIA.Data.IDataItemStore<,>) )
                        {
                            continue;
                        }

                        Type[] genericArgs = itype.GetGenericArguments();
                        Type argType = genericArgs[0];
                        object argumentObject = Convert.ChangeType( bracketParameterString, argType );
                        // Get is looked up by name on the concrete type and called with the
                        // converted key.
                        MethodInfo methodInfo = type.GetMethod("Get");
                        obj = methodInfo.Invoke(currentObject,new object[]{ argumentObject } );
                        break;
                   }
                }
                catch ( Exception e )
                {
                    string templateError = string.Format("[GetObjectFromSquareBrackets] IDataItemStore failure: {0}", e );
                    Debug.LogError( templateError );
                    throw new InvalidOperationException(templateError);
                }
            }

            // Also reached when the object implements no IDataItemStore<,>, since obj is still
            // null.
            if ( obj == null )
            {
                string templateError = string.Format("[GetObjectFromSquareBrackets] Unable to get value from {0}[{1}]", currentObject.ToString(), bracketParameterString );
                Debug.LogError( templateError );
                throw new InvalidOperationException(templateError);
            }

            return obj;
        }

        // a class to test gendered text
        private class TestMechWarrior
        {
            public string Callsign;
            public Gender Gender;

            public TestMechWarrior( string Callsign, Gender gender )
            {
                this.Callsign = Callsign;
                this.Gender   = gender;
            }
            /// <summary>
            /// Returns a fixed string for each of the four Gender cases, and "UNKNOWN SUBJ" for any
            /// other value. When a template reaches it, the string is localized unless the
            /// expression starts with L* or uses '?'.
            /// </summary>
            public string Subj()
            {
                switch ( Gender )
                {
                    case Gender.Male    : { return "MSG_0029"; }
                    case Gender.Female  : { return "MSG_0030"; }
                    case Gender.NonBinary:{ return "MSG_0031"; }
                    case Gender.None    : { return "MSG_0035"; }
                }
                return "UNKNOWN SUBJ";
            }
            /// <summary>
            /// Uses the same Gender switch with its own strings and "UNKNOWN SUBJ_C" as the
            /// fallback.
            /// </summary>
            public string Subj_C()
            {
                switch ( Gender )
                {
                    case Gender.Male    : { return "MSG_0032"; }
                    case Gender.Female  : { return "MSG_0033"; }
                    case Gender.NonBinary:{ return "MSG_0034"; }
                    case Gender.None    : { return "MSG_0036"; }
                }
                return "UNKNOWN SUBJ_C";
            }
        }
        /// <summary>
        /// Provides the settable Name that TestTitleCase pipes through the string helpers.
        /// </summary>
        class TestEmployer {
            public TestEmployer(string name)
            {
                this.Name = name;
            }
            public string Name { get; set; }
        }

		/// <summary>
		/// Localizes one template, then interpolates it three times against a single GameContext.
		/// Before each call it sets TargetMechWarrior to a male, a female or a non-binary warrior,
		/// and it logs each result.
		/// </summary>
		[ScriptBinding( "", "testBeerCanInterpolation" )]
		public static void TestBeerCanInterpolation ( ) 
		{
            Debug.Log("Testing Beer Can");
            string can_strformat = Localization.Localize("MSG_007316");

            GameContext c = new GameContext();

            TestMechWarrior testMW_male = new TestMechWarrior("Manly",Gender.Male );
            c.SetObject( GameContextObjectTagEnum.TargetMechWarrior, testMW_male );
            string male_result = Interpolator.Interpolate(can_strformat,c);
            Debug.Log("Result 1: " + male_result );

            TestMechWarrior testMW_female = new TestMechWarrior("Lady",Gender.Female );
            c.SetObject( GameContextObjectTagEnum.TargetMechWarrior, testMW_female );
            male_result = Interpolator.Interpolate(can_strformat,c);
            Debug.Log("Result 2: " + male_result );

            TestMechWarrior testMW_nb = new TestMechWarrior("Androbot",Gender.NonBinary );
            c.SetObject( GameContextObjectTagEnum.TargetMechWarrior, testMW_nb );
            male_result = Interpolator.Interpolate(can_strformat,c);
            Debug.Log("Result 3: " + male_result );
        }

		/// <summary>
		/// Runs the same three-warrior sequence as TestBeerCanInterpolation on a different
		/// localized template.
		/// </summary>
		[ScriptBinding( "", "testAwake" )]
		public static void TestAwake ( ) 
		{
            Debug.Log("Testing Awake");
            string awake_strformat = Localization.Localize("MSG_007317");

            GameContext c = new GameContext();

            TestMechWarrior testMW_male = new TestMechWarrior("Manly",Gender.Male );
            c.SetObject( GameContextObjectTagEnum.TargetMechWarrior, testMW_male );
            string male_result = Interpolator.Interpolate(awake_strformat,c);
            Debug.Log("Result 1: " + male_result );

            TestMechWarrior testMW_female = new TestMechWarrior("Lady",Gender.Female );
            c.SetObject( GameContextObjectTagEnum.TargetMechWarrior, testMW_female );
            male_result = Interpolator.Interpolate(awake_strformat,c);
            Debug.Log("Result 2: " + male_result );

            TestMechWarrior testMW_nb = new TestMechWarrior("Androbot",Gender.NonBinary );
            c.SetObject( GameContextObjectTagEnum.TargetMechWarrior, testMW_nb );
            male_result = Interpolator.Interpolate(awake_strformat,c);
            Debug.Log("Result 3: " + male_result );
        }


        /// <summary>
        /// Interpolates three templates that pipe the employer's Name through a string helper. For
        /// "the locals" the helper step gives "The Locals" with TitleCase (in a culture like
        /// en-US), "The locals" with UpperCase, which raises only the first letter, and "the
        /// locals" with LowerCase. The result is then localized.
        /// </summary>
        [ScriptBinding( "", "testTitleCase" )]
        public static void TestTitleCase()
        {
            Debug.Log("Testing Title Case");
            string titleCaseString = "{TEAM_EMP.Name.TitleCase} is title case!";

            GameContext c = new GameContext();

            TestEmployer testEmployer = new TestEmployer("the locals");
            c.SetObject(GameContextObjectTagEnum.TeamEmployer, testEmployer);

            string result = Interpolate(titleCaseString, c);
            Debug.Log("Result 1 : " + result);

            string upperCaseString = "{TEAM_EMP.Name.UpperCase} is upper case!";
            result = Interpolate(upperCaseString, c);
            Debug.Log("Result 2 : " + result);

            string lowerCaseString = "{TEAM_EMP.Name.LowerCase} is lower case!";
            result = Interpolate(lowerCaseString, c);
            Debug.Log("Result 3 : " + result);

        }

        /// <summary>
        /// Maps the names UpperCase, LowerCase and TitleCase to the string transforms that
        /// GetObjectByStringFromObject tries last. A non-string input gives null, which surfaces as
        /// a null-value error, or as a throw mid-path.
        /// </summary>
        class StaticMethodInvoker
        {
            private Dictionary<string, Func<object,object>> methodDict;

            public StaticMethodInvoker() 
            {
                // The keys use the default comparer, so they are case-sensitive and "uppercase"
                // finds nothing.
                this.methodDict = new Dictionary<string, Func<object,object>>{
                      { "UpperCase", this.UpperCase }
                    , { "LowerCase", this.LowerCase }
                    , { "TitleCase", this.TitleCase }
                };
            }

            /// <summary>
            /// Uppercases only the first character, with the current thread's culture, and leaves
            /// the rest unchanged: "the locals" becomes "The locals" and "nASA" becomes "NASA".
            /// </summary>
            private object UpperCase ( object s )
            {
                string input = s as string;
                if ( input == null )
                {
                    return null;
                }
                // An empty string returns before Substring(0,1), which would throw on "".
                if ( input.Length == 0 )
                {
                    return input;
                }

                // actual function
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Globalization.TextInfo   textInfo = culture.TextInfo;

                // we do it this way to preserve the ALLCAPS acronymn setting.
                string firstLetter = input.Substring(0,1);
                string rest        = input.Substring(1);
                firstLetter = textInfo.ToUpper(firstLetter);

                return firstLetter + rest;
            }
            /// <summary>
            /// Lowercases only the first character: "Hello World" becomes "hello World" and "ABC"
            /// becomes "aBC".
            /// </summary>
            private object LowerCase ( object s )
            {
                string input = s as string;
                if ( input == null )
                {
                    return null;
                }
                if ( input.Length == 0 )
                {
                    return input;
                }

                // actual function
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Globalization.TextInfo   textInfo = culture.TextInfo;

                // we do it this way to preserve the ALLCAPS acronymn setting.
                string firstLetter = input.Substring(0,1);
                string rest        = input.Substring(1);
                firstLetter = textInfo.ToLower(firstLetter);

                return firstLetter + rest;
            }
            /// <summary>
            /// TextInfo.ToTitleCase uppercases the first letter of each word and lowercases the
            /// rest, but leaves all-caps words alone: "the LOCALS here" becomes "The LOCALS Here".
            /// </summary>
            private object TitleCase ( object s )
            {
                string input = s as string;
                if ( input == null )
                {
                    return null;
                }

                // actual function
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Globalization.TextInfo   textInfo = culture.TextInfo;
                return textInfo.ToTitleCase( input );
            }


            /// <summary>
            /// An unknown name throws KeyNotFoundException, so callers check HasMethodNamed first.
            /// </summary>
            public object Invoke ( string methodName, object obj )
            {
                return methodDict[methodName].Invoke(obj);
            }
            public bool HasMethodNamed ( string methodName )
            {
                return methodDict.ContainsKey(methodName);
            }
        }
    }
    
}
