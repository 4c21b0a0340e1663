/*
 * Scope holds the integer ids passed to context calls to choose engine or global bindings.
 * Attributes holds fixed key strings for script metadata attributes.
 */
namespace ZENVORIA.Scripting.Constants
{

    public class Scope
    {

        public const int Engine = 100;
        public const int Global = 200;

    }

    public class Attributes
    {
        public const string Argv = "script.argv";
        public const string Engine = "script.engine";
        public const string EngineVersion = "script.engine_version";
        public const string Filename = "script.filename";
        public const string Language = "script.language";
        public const string LanguageVersion = "script.language_version";
        public const string Name = "script.name";

    }

}
