/*
 * Attribute that may mark any kind of member, more than once. It carries an optional Name and Help
 * text, both null by default, and an AutoRun flag that starts false.
 */
using System;

namespace ZENVORIA.Scripting.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ScriptBinding : Attribute
    {
        public ScriptBinding()
        {
            Name = null;
            Help = null;
            AutoRun = false;
        }

        public ScriptBinding( string name )
        {
            Name = name;
            Help = null;
            AutoRun = false;
        }

        public ScriptBinding( string name, string help )
        {
	        Name = name;
            Help = help;
            AutoRun = false;
        }

        public string Name { get; set; }
        public string Help { get; set; }
        public bool AutoRun { get; set; }
    }
}
