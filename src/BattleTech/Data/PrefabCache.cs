/*
 * Pools Unity objects by string id. A registered prefab is the template, and instances handed back
 * through PoolGameObject are kept disabled under a hidden child and reused before new copies are
 * made. PooledInstantiate first takes a pooled instance and resets it to the pose recorded from
 * the first copy of that id; otherwise it instantiates the prefab and records that pose. Either
 * way it then places the object in the parent's scene or the active scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BattleTech;
using BattleTech.UI;
using UnityEngine.UI;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;

namespace BattleTech.Data {
	public class PrefabCache : MonoBehaviour {

    /// <summary>
    /// Parent of pooled instances. Its GameObject is made inactive in Awake, so everything parented
    /// here stays out of the active hierarchy.
    /// </summary>
    private Transform inactivePooledGameObjectRoot;
    private Dictionary<string, List<GameObject>> gameObjectPool = new Dictionary<string, List<GameObject>>();
    private Dictionary<string, Object> prefabPool = new Dictionary<string, Object>();
    /// <summary>
    /// Pose captured from the first instance made for each id. Reused instances are reset to it, so
    /// a pose left by a previous user does not carry over.
    /// </summary>
    private Dictionary<string, RST> gameObjectRST = new Dictionary<string, RST>();

    private void Awake() {
      GameObject go = new GameObject("PooledGameObjects");
      this.inactivePooledGameObjectRoot = go.transform;
      this.inactivePooledGameObjectRoot.SetParent(this.transform);
      go.SetActive(false);
    }

    public void AddPrefabToPool(string id, Object prefab) {
      if (!prefabPool.ContainsKey(id)) {
        prefabPool.Add(id, prefab);
      }
    }

    public bool IsPrefabInPool(string id) {
      return prefabPool.ContainsKey(id);
    }

    public Object GetPooledPrefab(string id) {
      return prefabPool.ContainsKey(id) ? prefabPool[id] : null;
    }

    /// <summary>
    /// Returns true if either a pool list or a prefab existed for the id. Unlike ClearPrefabs, this
    /// also destroys the prefab object itself.
    /// </summary>
    public bool RemovePooledPrefab(string id) {
      bool removed = false;
      List<GameObject> objPool;
      if(gameObjectPool.TryGetValue(id, out objPool)) {
        removed = true;
        gameObjectPool.Remove(id);
        foreach(GameObject go in objPool) {
          Destroy(go);
        }
        objPool.Clear();
      }

      Object pfObj;
      if(prefabPool.TryGetValue(id, out pfObj)) {
        removed = true;
        prefabPool.Remove(id);
        Destroy(pfObj);
      }

      return removed;
    }

    public GameObject PooledInstantiate(string id, Vector3? position = null, Quaternion? rotation = null, Transform parent = null) {
      List<GameObject> objPool;
      if (gameObjectPool.TryGetValue(id, out objPool)) {
        if (objPool.Count > 0) {
          GameObject go = objPool[0];
          // Takes the front instance. The list only holds instances that were pooled and not yet
          // handed out.
          objPool.RemoveAt(0);
          go.transform.SetParent(null);

          // An entry always exists here, because the first instance of this id went through
          // CreateObjectRST. A requested position or rotation overrides the stored pose.
          RST origTransform = gameObjectRST[id];
          origTransform.Apply(go);
          if (position.HasValue) go.transform.position = position.Value;
          if (rotation.HasValue) go.transform.rotation = rotation.Value;

          go.SetActive(true);

          if (parent != null) {
            Scene n = go.scene;
            Scene p = parent.gameObject.scene;

            if (n.name != p.name && p.name != "DontDestroyOnLoad") {
              SceneManager.MoveGameObjectToScene(go, parent.gameObject.scene);
            }
            go.transform.SetParent(parent);
          }else{
            go.transform.SetParent(null);
            SceneManager.MoveGameObjectToScene(go, SceneManager.GetActiveScene());
          }

          return go;
        }
      }

      Object pfObj;
      if (prefabPool.TryGetValue(id, out pfObj)) {

        GameObject newObj;
        // When only one of position or rotation is given, the other falls back to the prefab's own
        // transform value, read with the prefab treated as a GameObject.
        if (position.HasValue || rotation.HasValue) {
          Transform pftf = (pfObj as GameObject).transform;
          newObj = (GameObject)Instantiate(pfObj, position.HasValue ? position.Value : pftf.position, rotation.HasValue ? rotation.Value : pftf.rotation);
        } else {
          newObj = (GameObject)Instantiate(pfObj);
        }

        // Stores a pose only if none exists for the id, so the first instance ever made defines
        // the reset pose. If that instance was placed with an explicit position, later reused
        // instances start from that position too.
        CreateObjectRST(id, newObj);

        if (parent != null) {
          Scene n = newObj.scene;
          Scene p = parent.gameObject.scene;

          if (n.name != p.name && p.name != "DontDestroyOnLoad") {
            SceneManager.MoveGameObjectToScene(newObj, parent.gameObject.scene);
          }

          newObj.transform.SetParent(parent);
        }else{
          newObj.transform.SetParent(null);
          SceneManager.MoveGameObjectToScene(newObj, SceneManager.GetActiveScene());
        }

        return newObj;
      }

      return null;
    }

    public bool PrecachePrefab(string id, int count) {
      // This first call tests whether the id can be served. A null result means no pooled instance
      // or prefab exists, and nothing is cached.
      GameObject pooledGO = this.PooledInstantiate(id);
      if(pooledGO != null) {
        List<GameObject> instances = new List<GameObject>();
        // All instances are taken before any are pooled, so PooledInstantiate never hands back one
        // just pooled. Example: with 2 already pooled and count 3, the loop takes both and makes 1
        // new one, then all 3 go back, so the pool ends with max(existing, count) instances.
        for (int i = 0; i < count; i++) {
          GameObject next = i == 0 ? pooledGO : this.PooledInstantiate(id);
          if (next != null) instances.Add(next);
        }
        foreach (GameObject inst in instances) {
          PoolGameObject(id, inst);
        }

        return true;
      }
      return false;
    }

    private void CreateObjectRST(string id, GameObject obj) {
      if (!gameObjectRST.ContainsKey(id)){
        RST rst = new RST(obj);
        gameObjectRST.Add(id, rst);
      }
    }
    
    public void PoolGameObject(string id, GameObject gameObj) {
      List<GameObject> objPool;
      if (!gameObjectPool.TryGetValue(id, out objPool)) {
        objPool = new List<GameObject>();
        gameObjectPool.Add(id, objPool);
      }
      objPool.Add(gameObj);
      gameObj.SetActive(false);
      gameObj.transform.SetParent(inactivePooledGameObjectRoot);
    }

    /// <summary>
    /// Snapshot of a transform: world rotation and position, local scale and, for UI objects with a
    /// RectTransform, anchors and size. Objects without one store zero anchors and size, which
    /// Apply never writes back to them.
    /// </summary>
    public struct RST {
      public Quaternion rotation;
      public Vector3 scale;

      public Vector3 position;

      public Vector2 anchorMin;
      public Vector2 anchorMax;
      public Vector2 sizeDelta;

      public RST(GameObject go) {
        Transform tf = go.transform;
        rotation = tf.rotation;
        scale = tf.localScale;

        RectTransform rt = go.GetComponent<RectTransform>();
        if(rt == null) {
          position = tf.position;
          anchorMin = Vector2.zero;
          anchorMax = Vector2.zero;
          sizeDelta = Vector2.zero;
        }else{
          position = rt.position;
          anchorMin = rt.anchorMin;
          anchorMax = rt.anchorMax;
          sizeDelta = rt.sizeDelta;
        }
        
      }

      public void Apply(GameObject go) {
        Transform tf = go.transform;

        RectTransform rt = go.GetComponent<RectTransform>();
        if (rt == null) {
          tf.position = position;
        }else{
          rt.position = position;
          rt.anchorMin = anchorMin;
          rt.anchorMax = anchorMax;
          rt.sizeDelta = sizeDelta;
        }
        
        tf.rotation = rotation;
        tf.localScale = scale;
      }
    }

    // Clears all cached references. Objects being used/in scene will still exist, but cached copies will be nuked. Use this method with caution, as it can cause
    // silent failures
    public void Clear() {
      // Prefabs are only forgotten here, not destroyed; only the pooled instances are destroyed.
      prefabPool.Clear();

      foreach(List<GameObject> objs in gameObjectPool.Values) {
        foreach (GameObject go in objs) {
          Destroy(go);
        }

        objs.Clear();
      }
      gameObjectPool.Clear();
    }

    /// <summary>
    /// Works like Clear but only for the given ids. Ids with no entry are skipped without error,
    /// and prefab objects are not destroyed.
    /// </summary>
    public void ClearPrefabs(IEnumerable<string> prefabNames) {
      foreach (string prefabName in prefabNames) {
        prefabPool.Remove(prefabName);

        List<GameObject> objs = null;
        if(gameObjectPool.TryGetValue(prefabName, out objs)) {
          foreach(GameObject go in objs) {
            Destroy(go);
          }
          objs.Clear();

          gameObjectPool.Remove(prefabName);
        }

      }
    }

  }
}
