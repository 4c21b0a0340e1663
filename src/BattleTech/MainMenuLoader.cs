/*
 * In Awake, asks LevelLoader to load the MainMenu scene with a null second argument.
 */
using UnityEngine;
using BattleTech;

namespace BattleTech
{
    public class MainMenuLoader : MonoBehaviour
    {
        void Awake()
        {
            LevelLoader.LoadScene("MainMenu", null);
            return;
        }

    }
}
