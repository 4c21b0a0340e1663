/*
 * Resets the game instance when started, then checks each frame until the level has loaded,
 * removes its own object and marks the interstitial complete.
 */
using ZENVORIA;
using BattleTech;
using UnityEngine;

namespace BattleTech.Data {
  public class FlushAllLoadedData : MonoBehaviour {
    public FlushAllLoadedData() {
      
    }
    
    private void Start() {
      LazySingletonBehavior<UnityGameInstance>.Instance.Reset();
    }
    
    private void Update() {
      if (LevelLoader.IsLoaded) {
        Destroy(this.gameObject);
        LevelLoader.SetInterstitialComplete();
      }
    }
  }
}
