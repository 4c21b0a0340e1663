// Stand-in for the engine's player executable: sets the data paths, builds what the startup scene "Main" holds, runs frames and hands typed lines to the game's debug console.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using BattleTech;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;

public static class Program
{
    /// <summary>
    /// Arguments: [streamingAssetsPath] [--data persistentDataPath]. Without them the game data is
    /// src/StreamingAssets of the repository (the first folder upward from the working directory,
    /// then from the program's folder, that holds src/Game.csproj) and saves go under the user's
    /// local application data.
    /// </summary>
    public static int Main(string[] args)
    {
        string assets = null;
        string data = null;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--data" && i + 1 < args.Length)
            {
                data = args[++i];
            }
            else
            {
                assets = args[i];
            }
        }
        assets = Path.GetFullPath(assets ?? FindStreamingAssets(Directory.GetCurrentDirectory()) ?? FindStreamingAssets(AppContext.BaseDirectory) ?? "StreamingAssets");
        data = Path.GetFullPath(data ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "GamePlayer"));
        Directory.CreateDirectory(data);
        Application.streamingAssetsPath = assets;
        Application.dataPath = Path.GetDirectoryName(assets);
        Application.persistentDataPath = data;
        Resources.StandInRoot = Path.Combine(Application.dataPath, "Resources");

        GameObject game = BuildStartupScene();

        ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
        bool inputEnded = false;
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                lines.Enqueue(line);
            }
            Volatile.Write(ref inputEnded, true);
        });
        reader.IsBackground = true;
        reader.Start();

        bool quitSent = false;
        System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        while (!Engine.QuitRequested)
        {
            Engine.Frame();
            // Frames keep to the engine's frame time, as a player's frame rate would.
            int ahead = (int)(Time.frameCount * Engine.DeltaTime * 1000f - clock.ElapsedMilliseconds);
            if (ahead > 0)
            {
                Thread.Sleep(ahead);
            }
            // The console answers once DebugBridge is up and Main has switched the game on, and not
            // while a level load is under way.
            if (!DebugBridge.Initialized || !game.activeSelf || !LevelLoader.CanLoadScene())
            {
                continue;
            }
            string line;
            while (!Engine.QuitRequested && LevelLoader.CanLoadScene() && lines.TryDequeue(out line))
            {
                DebugBridge.RunCommand(line);
            }
            if (!quitSent && Volatile.Read(ref inputEnded) && lines.IsEmpty && LevelLoader.CanLoadScene())
            {
                quitSent = true;
                Application.Quit();
            }
        }
        // A quit asked for between frames is carried out (OnApplicationQuit, destroys) by one more frame.
        Engine.Frame();
        return Engine.ExitCode;
    }

    /// <summary>
    /// The startup scene: the singletons, Main with its ActivateAfterInit, and the switched-off set
    /// that it turns on (the game instance, the level load request listener and the main menu loader). Returns the game instance's object.
    /// </summary>
    public static GameObject BuildStartupScene()
    {
        // The web services are the local stand-ins on 127.0.0.1 unless their settings are given.
        LocalServices.LocalServiceSet.StartForUnsetSettings();
        // A fresh start: a game shut down earlier in this process (tests) leaves Main's static flag set.
        BattleTech.Main.ShuttingDown = false;
        new GameObject("WwiseManager").AddComponent<WwiseManager>();
        new GameObject("DebugBridge").AddComponent<DebugBridge>();
        GameObject game = Inactive("UnityGameInstance");
        game.AddComponent<UnityGameInstance>();
        GameObject levelRequests = Inactive("LevelLoadRequestListener");
        levelRequests.AddComponent<LevelLoadRequestListener>();
        GameObject menuLoader = Inactive("MainMenuLoader");
        menuLoader.AddComponent<MainMenuLoader>();
        GameObject main = Inactive("Main");
        ActivateAfterInit activate = main.AddComponent<ActivateAfterInit>();
        activate.enabled = false;
        SetField(activate, "activateAfter", ActivateAfterInit.ActivateAfter.Start);
        SetField(activate, "activationSet", new GameObject[] { game, levelRequests, menuLoader });
        SetField(main.AddComponent<BattleTech.Main>(), "activate", activate);
        main.SetActive(true);

        // The "Loading" scene holds the LevelLoader that runs a load started by LevelLoader.LoadScene.
        // Engine.Reset clears the event, so it is hooked on every start (once).
        SceneManager.sceneLoaded -= OnSceneLoaded;
        SceneManager.sceneLoaded += OnSceneLoaded;

        return game;
    }

    private static void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        if (scene.name == "Loading")
        {
            new GameObject("LevelLoader").AddComponent<LevelLoader>();
        }
    }

    private static GameObject Inactive(string name)
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// Sets a serialized (possibly private) field, as loading the scene would.
    /// </summary>
    private static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }

    private static string FindStreamingAssets(string start)
    {
        for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
        {
            if (File.Exists(Path.Combine(dir.FullName, "src", "Game.csproj")))
            {
                return Path.Combine(dir.FullName, "src", "StreamingAssets");
            }
        }
        return null;
    }
}
