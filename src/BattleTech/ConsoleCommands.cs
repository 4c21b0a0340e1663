/*
 * Static console commands exposed through ScriptBinding attributes, each forwarding to a game
 * subsystem: echoing text to the CONSOLE logger, shutting down, returning to the main menu,
 * listing or describing commands through DebugBridge, and printing version info. Help text comes
 * either as the second ScriptBinding argument or through the nested HelpAttribute.
 */
using ZENVORIA.Logging;
using ZENVORIA.Scripting.Attributes;
using System;

namespace BattleTech
{
    [ScriptBinding("")]
    public static class ConsoleCommands
    {
        private static readonly ILog logger = Logger.GetLogger("CONSOLE");

        [ScriptBinding( "", "'echo text' displays text in the console." )]
        public static void Echo(string text)
        {
            logger.Log(text);
        }

        [ScriptBinding()]
        [HelpAttribute("'quit' closes a standalone application (not editor).")]
        public static void Quit()
        {
            UnityGameInstance.Instance.ShutdownGame();
        }

        [ScriptBinding()]
        [HelpAttribute("'restart' loads the main menu scene.")]
        public static void Restart()
        {
            // Combat state is shut down before the MainMenu scene load is requested.
            CombatGameState.ShutdownCombatState();
            LevelLoader.LoadScene("MainMenu", null);
        }

        [ScriptBinding()]
        [HelpAttribute("'commands' or 'commands match' where match is a potential command.")]
        public static void Commands(string match="")
        {
            logger.Log(DebugBridge.Commands(match));
        }

        [ScriptBinding()]
        [HelpAttribute("'help 'commands'' or use 'commands' for a list of commands.")]
        public static void Help(string method = "")
        {
            logger.Log(DebugBridge.Help(method));
        }

        /// <summary>
        /// Only this binding sets AutoRun. Besides logging the version, it also copies build info
        /// to the clipboard.
        /// </summary>
        [ScriptBinding("version", "Prints the current version number", AutoRun = true)]
        public static void Version()
        {
            logger.Log(VersionInfo.GetFormattedName());
            VersionInfo.PutBuildInfoIntoClipboard();
        }

        /// <summary>
        /// Private nested attribute holding one help string per method; AllowMultiple is false, so
        /// a method carries at most one.
        /// </summary>
        [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
        class HelpAttribute : Attribute
        {
            public string help = string.Empty;
            public HelpAttribute(string help)
            {
                this.help = help;
            }
        }
    }
}
