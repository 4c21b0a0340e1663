/*
 * Keeps the close condition unmet until OnSceneLoaded is called; after that it stays met, since
 * nothing here clears the flag.
 */
using BattleTech.Save.Core;

namespace BattleTech.Save.Core
{
    public class SceneLoadedCurtainConditional : CurtainConditional
    {
        public bool SceneLoaded { get; private set; }

        public void OnSceneLoaded()
        {
            SceneLoaded = true;
        }

        protected override bool CurtainCloseCondition()
        {
            return SceneLoaded;
        }
    }
}
