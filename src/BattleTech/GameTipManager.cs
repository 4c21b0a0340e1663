using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Newtonsoft.Json;

namespace BattleTech
{
    /// <summary>
    /// Tips from one file in StreamingAssets/GameTips, one tip per non-blank line. Picks avoid the
    /// last historyLength picks.
    /// </summary>
    public class GameTipList
    {
        [fastJSON.JsonSerialized]
        public List<string> tips;
        private List<int> usedIndices;
        private int historyLength;
        private string filename;

        public GameTipList(string filename, int historyLength)
        {
            this.filename = filename;

            string streamPath = Path.Combine(Application.streamingAssetsPath, "GameTips");
            string tipListPath = Path.Combine(streamPath, filename);
            usedIndices = new List<int>();
            this.historyLength = historyLength;
            randomGenerator = new System.Random();
            //If the file doesn't exist we don't fail out, as we might want to get the 'general' list
            //instead.
            if (!File.Exists(tipListPath))
            {
                return;
            }

            // Splitting on '\n' and trimming removes '\r' from CRLF files and skips blank lines.
            // ReadAllText throws on read errors.
            string jsonString = File.ReadAllText(tipListPath);
            string[] lines = jsonString.Split(new char[] {'\n'});
            tips = new List<string>();
            for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
            {
                string line = lines[lineIndex].Trim();
                if (line.Length > 0)
                {
                    tips.Add(line);
                }
            }
        }

        System.Random randomGenerator;

        //Select a random tip from the internal list that hasn't been used too recently
        //Push that entry into the history
        public string PickTip()
        {
            if (this.tips == null || this.tips.Count == 0)
            {
                return "NO TIPS IN " + filename;
            }

            int firstTestIndex = randomGenerator.Next(tips.Count);
            // This holds only while more tips exist than historyLength, e.g. 5 tips with history
            // 3. With 3 tips or fewer the history fills up, the scan stops, and picks are plain
            // random with no further history updates.
            if (usedIndices.Count < tips.Count)
            {
                //If the index is taken, step along until we find one that isn't
                //We don't have to worry about hitting our own tail, because we checked
                //general count vs length of the history - if those are equal something
                //is very wrong. So the loop can't be closed that way.
                for (int testOffset = 0; testOffset < tips.Count; testOffset++)
                {
                    int testIndex = (firstTestIndex + testOffset) % tips.Count;
                    if (!usedIndices.Contains(testIndex))
                    {
                        //We have a result; include it in history and move on
                        this.usedIndices.Add(testIndex);
                        // The oldest pick is dropped first, so the history holds the last
                        // historyLength picks.
                        while (this.usedIndices.Count > historyLength)
                        {
                            this.usedIndices.RemoveAt(0);
                        }

                        return tips[testIndex];
                    }
                }
            }
            //At this point we're supposed to have used all the available tips, 
            //meaning the search above found nothing. In this case just return what we 
            //randomly selected at the start.
            return tips[firstTestIndex];
        }

        public bool HasTips()
        {
            if (this.tips == null || this.tips.Count == 0)
            {
                return false;
            }
            return true;
        }
    }

    //Loading game tips is relatively expensive, so lazily load them when needed
    public class GameTipManager
    {
        /// <summary>
        /// None has no filename, so GetGameTip(None) throws KeyNotFoundException. Any is resolved
        /// to a concrete type.
        /// </summary>
        public enum GameTipType { None, Combat, Sim, Lore, General, Any };

        Dictionary<GameTipType, GameTipList> tipListsByType;
        Dictionary<GameTipType, string> filenamesByType;
        const int HISTORY_LENGTH = 3;

        private static GameTipManager _singleton = null;
        private GameTipManager()
        {
            tipListsByType = new Dictionary<GameTipType, GameTipList>();
            filenamesByType = new Dictionary<GameTipType, string>();
            filenamesByType[GameTipType.Combat] = "combat.txt";
            filenamesByType[GameTipType.Lore] = "lore.txt";
            filenamesByType[GameTipType.Sim] = "sim.txt";
            filenamesByType[GameTipType.General] = "general.txt";
        }

        private void LoadTipLists()
        {

        }

        /// <summary>
        /// Created on first call and shared afterwards.
        /// </summary>
        public static GameTipManager GetSingleton()
        {
            if (_singleton == null)
            {
                _singleton = new GameTipManager();
            }
            return _singleton;
        }

        /// <summary>
        /// Uniform choice among Combat, Sim, Lore and General. Any and None are never returned.
        /// </summary>
        GameTipType GetRandomTipType()
        {
            List<GameTipType> allTypes = new List<GameTipType>();
            foreach (GameTipType testType in Enum.GetValues(typeof(GameTipType)))
            {
                if ((testType == GameTipType.Any) || (testType == GameTipType.None))
                {
                    continue;
                }

                allTypes.Add(testType);
            }

            int selectedIndex = UnityEngine.Random.Range(0, allTypes.Count);
            return allTypes[selectedIndex];
        }

        public string GetGameTip(GameTipType tipType)
        {
            if (tipType == GameTipType.Any)
            {
                tipType = this.GetRandomTipType();
            }

            // Each list is read once and cached, even when the file is missing or empty.
            if (!tipListsByType.ContainsKey(tipType))
            {
                tipListsByType[tipType] = new GameTipList(filenamesByType[tipType], HISTORY_LENGTH);
            }

            // The fallback reaches at most one level: an empty General list returns the "NO TIPS
            // IN" message from PickTip.
            if ((tipType != GameTipType.General) && (!tipListsByType[tipType].HasTips()))
            {
                //If the game tip list doesn't have any tips, pull from the General list
                return GetGameTip(GameTipType.General);
            }

            return tipListsByType[tipType].PickTip();
        }
    }
}
