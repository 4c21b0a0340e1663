/*
 * Starts the game in-process as a player would reach the main menu, then checks the debug console
 * it brings up. StartGame resets the engine, points the asset and data folders at the repository
 * and a data folder, builds the startup scene and runs frames until the menu is ready. RepoRoot
 * finds the folder it points at, and each test calls StartGame first so it begins from a reset
 * engine.
 */
using System.Collections.Generic;
using System.IO;
using BattleTech;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The program's start as the player joins it, and the debug console it brings up.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// A fresh engine with the startup scene built and run until the main menu is loaded; its
        /// data folder is a new one unless given.
        /// </summary>
        internal static void StartGame(string persistentDataPath = null)
        {
            // Reset runs first so state left by an earlier test does not carry into the paths and
            // scene set up below.
            Engine.Reset();
            Application.streamingAssetsPath = Path.Combine(RepoRoot(), "src", "StreamingAssets");
            Resources.StandInRoot = Path.Combine(RepoRoot(), "src", "Resources");
            // Without an argument, each start gets its own empty temporary folder, so anything one
            // test writes there is not seen by the next.
            Application.persistentDataPath = persistentDataPath ?? Directory.CreateTempSubdirectory("game-tests").FullName;
            GameObject game = Program.BuildStartupScene();
            // Runs frames until four things hold: the startup object is active, the debug bridge
            // is initialised, MainMenu is the active scene, and the loader can take another scene.
            // The second argument bounds the run.
            Engine.RunUntil(() => game.activeSelf && DebugBridge.Initialized && SceneManager.GetActiveScene().name == "MainMenu" && LevelLoader.CanLoadScene(), 600);
        }

        /// <summary>
        /// Climbs from the test binaries' folder to the first ancestor that holds src/Game.csproj.
        /// If none does, Parent eventually yields null and the next FullName access throws.
        /// </summary>
        internal static string RepoRoot()
        {
            DirectoryInfo dir = new DirectoryInfo(System.AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "src", "Game.csproj")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }

        [Fact]
        public void StartupSceneSwitchesTheGameOnAndLoadsTheMainMenu()
        {
            StartGame();

            Assert.NotNull(UnityGameInstance.BattleTechGame);
            Assert.NotNull(UnityGameInstance.BattleTechGame.MessageCenter);
            Assert.Equal("MainMenu", SceneManager.GetActiveScene().name);
            Assert.True(DebugBridge.Initialized);
        }

        [Fact]
        public void ConsoleRunsBoundCommandsAndRefusesUnknownOnes()
        {
            StartGame();
            List<string> log = new List<string>();
            int errors = 0;
            // Counts only Error-level messages, so the checks below can tell a refused argument
            // from ordinary output.
            Application.LogCallback record = (message, stack, type) => { log.Add(message); errors += type == LogType.Error ? 1 : 0; };
            Application.logMessageReceived += record;
            try
            {
                // A blank line and a comment run nothing; an argument that isn't text is an error, not the end.
                DebugBridge.RunCommand(" \t");
                DebugBridge.RunCommand("# note");
                Assert.Equal(0, errors);
                DebugBridge.RunCommand("echo $version");
                Assert.Equal(1, errors);
                DebugBridge.RunCommand("echo hello there");
                DebugBridge.RunCommand("commands");
                DebugBridge.RunCommand("nosuchcommand");
                DebugBridge.RunCommand("x = 5");
                DebugBridge.RunCommand("dbg.rect_size_tests");
            }
            finally
            {
                // Unhooked in finally so the callback, which captures this test's locals, is not
                // left on the static event if a command throws.
                Application.logMessageReceived -= record;
            }

            Assert.Contains(log, l => l.EndsWith("hello there"));
            Assert.Contains(log, l => l.Contains("echo") && l.Contains("quit") && l.Contains("version"));
            Assert.Contains(log, l => l.Contains("Unknown command: nosuchcommand"));
            Assert.Contains(log, l => l.Contains("not a supported type"));
            Assert.Contains(log, l => l.Contains("[Image 2A] Rect Height"));

            DebugBridge.RunCommand("quit");
            // Frames run before the check, so a quit that takes effect on a later frame is still
            // seen.
            Engine.RunUntil(() => false, 10);
            Assert.True(Engine.QuitRequested);
        }
    }
}
