/*
 * Collects and caches the renderers that make up one structure and its flimsy DestructibleObject
 * children, and can build one merged, hidden mesh from them. Each lookup method does its work
 * once. It sets its public flag before working and afterwards returns the stored field, so results
 * persist as serialized data and stay fixed even if the children change later. Initialize turns
 * null arrays into empty ones and should run before flimsyChildren is read. BakeDestructionAssets
 * runs Initialize and then GatherMeshRenderers.
 */
using System.Collections.Generic;
using UnityEngine;
public class StructureGroup : MonoBehaviour	//used for storing all meshes that replace a structure
{
	public string structName;
	public int setStructID;
	public LODGroup lodGroup;
	
	public Renderer[] fadeGroupRenderers;
	public bool fadeGroupRenderersCollected;
	
	public MeshRenderer mainRenderer;//this mesh currently exists because it's needed as a reference to the origin of the structure's mesh
	public bool mainRendererFound;
    public MeshRenderer[] meshRenderers;//renderers for all meshes in the structure
	public bool meshRenderersLoaded;
	
	public MeshRenderer[] mainMeshRenderers;//main renderers all meshes below the structGroup
	public bool mainMeshRenderersFound;
	
	public DestructibleObject[] flimsyChildren;
	
	public MeshRenderer combinedMeshRenderer;
	public bool meshesCombined;
	public DestructibleObject destructibleObject;
	public GameObject destructionParent;

	/// <summary>
	/// This field is private, so Unity does not serialize it. Initialize therefore runs again after
	/// each load, while the public Found, Loaded and Collected flags keep their saved values.
	/// </summary>
	bool initialized;
	
	public bool sceneInstancesBaked;
	
	public void BakeDestructionAssets()
	{
		Initialize();
		GatherMeshRenderers();
		sceneInstancesBaked = true;
	}

	public void Initialize()
	{
		if(initialized){
			return;
		}
		
		initialized = true;
		
		// CombineStructureMeshes reads flimsyChildren without calling Initialize, so it needs this
		// step, or a serialized array, to have run first.
		if(flimsyChildren == null){
			flimsyChildren = new DestructibleObject[0];
		}
				
		if(mainMeshRenderers == null){
			mainMeshRenderers = FindMainRenderers();
		}

		if(mainRenderer == null){
			mainRenderer = FindMainRenderer();
		}

		if(meshRenderers == null){
			meshRenderers = new MeshRenderer[0];
		}
		
		if(fadeGroupRenderers == null){
			fadeGroupRenderers = new MeshRenderer[0];
		}
	}
	
	public MeshRenderer[] FindMainRenderers()
	{
		if(mainMeshRenderersFound){
			return mainMeshRenderers;
		}
		
		// The flag is set before the scan, so a scan that finds nothing still counts as done, and
		// every later call returns that empty array.
		mainMeshRenderersFound = true;
		
		MeshRenderer[] mainRends = this.gameObject.GetComponentsInChildren<MeshRenderer>();
		List<MeshRenderer> trueMainRends = new List<MeshRenderer>();
		
		for(int i=0; i< mainRends.Length; i++){
			// Matching is on the GameObject name, ignoring case. Children named Wall_LOD0 and
			// Wall_LOD1 are kept, and one named Door is not. By default GetComponentsInChildren
			// skips inactive objects.
			if(mainRends[i].name.ToLower().Contains("lod")){	
				MeshRenderer mr = mainRends[i].GetComponent<MeshRenderer>();
				if(mr != null){
					trueMainRends.Add(mr);
				}
			}
		}
		// The field and the return value are two separate arrays, each made by its own ToArray
		// call.
		mainMeshRenderers = trueMainRends.ToArray();
		return trueMainRends.ToArray();
	}
	
	public MeshRenderer FindMainRenderer()
	{
		if(mainRendererFound){
			return mainRenderer;
		}
		
		mainRendererFound = true;
		
		MeshRenderer[] mainRends = this.gameObject.GetComponentsInChildren<MeshRenderer>();
		
		MeshRenderer tempMainR = null;
		
		for(int i=0; i< mainRends.Length; i++){
			// Each match overwrites the previous one, so when several names contain lod0, the last
			// one in hierarchy order wins. When there is no match, null is stored and stays
			// cached.
			if(mainRends[i].name.ToLower().Contains("lod0")){	
				MeshRenderer mr = mainRends[i].GetComponent<MeshRenderer>();
				if(mr != null){
					tempMainR = mr;
				}
			}
		}
		mainRenderer = tempMainR;
		return tempMainR;
	}
	
	public MeshRenderer CombineStructureMeshes()
	{
		if(meshesCombined){ return combinedMeshRenderer; }
		meshesCombined = true;
		
		List<GameObject> toCombineObjs = new List<GameObject>();
		// The structure itself is cloned along with each flimsy child. flimsyChildren must be
		// non-null here, because this method does not call Initialize.
		toCombineObjs.Add(gameObject);
		for(int i=0; i < flimsyChildren.Length; i++){
			toCombineObjs.Add(flimsyChildren[i].gameObject);
		}
		// The merged object copies this object's position and rotation and sits under the same
		// parent, so it lies beside the original in the hierarchy.
		GameObject mergedObj = new GameObject("mergedEdgeObj");
		mergedObj.transform.position = gameObject.transform.position;
		mergedObj.transform.rotation = gameObject.transform.rotation;
		mergedObj.transform.SetParent(gameObject.transform.parent);
		
		
		
		
		List<GameObject> instances = new List<GameObject>();
		for(int i=0; i < toCombineObjs.Count; i++){
			// Instantiate keeps the source's world pose, and SetParent keeps world position by
			// default, so each clone stays exactly where its source is.
			GameObject inst = MonoBehaviour.Instantiate(toCombineObjs[i]);
			inst.transform.SetParent(mergedObj.transform);
			instances.Add(inst);
		}
		
		DestructibleObject.MeshCombine(mergedObj, false);

		
		// The clones are only needed as input to the merge. Destroy is deferred to the end of the
		// frame.
		for(int i= instances.Count-1; i >= 0; i--){
			if(instances[i] != null){
				GameObject.Destroy(instances[i]);
			}
		}
		MeshRenderer combRend = mergedObj.GetComponent<MeshRenderer>();
		
		
		mergedObj.isStatic = true;
		
		combinedMeshRenderer = combRend;
		// The merged renderer starts disabled. If MeshCombine left no MeshRenderer on the object,
		// null is cached and returned.
		if(combRend != null){
			combRend.enabled = false;
			return combRend;
		}
		return null;
	}
	
	
	public MeshRenderer[] GatherMeshRenderers()
	{
		if(meshRenderersLoaded){
			return meshRenderers;
		}
		meshRenderersLoaded = true;
		
		Initialize();
		
		List<MeshRenderer> renderers = new List<MeshRenderer>();
		
		MeshRenderer[] mainRends = this.gameObject.GetComponentsInChildren<MeshRenderer>();
		
		renderers.AddRange(mainRends);
		
		// Children whose type is BreakApart are skipped. The Contains check stops a flimsy child
		// that is already under this object from adding its renderers a second time.
		for(int i=0; i < flimsyChildren.Length; i++){
			if(flimsyChildren[i].destructType == DestructibleObject.DestructType.BreakApart){
				continue;
			}
			MeshRenderer[] childRends = flimsyChildren[i].GetComponentsInChildren<MeshRenderer>();
			for(int r = 0; r < childRends.Length; r++){
				if(!renderers.Contains(childRends[r])){
					renderers.Add(childRends[r]);
				}
			}
		}
		
		meshRenderers = renderers.ToArray();
		
		return renderers.ToArray();
	}
	
	public Renderer[] GatherFadeGroupRenderers(bool bake = false)
    {
		if(fadeGroupRenderersCollected){
			return fadeGroupRenderers;
		}
		// The flag is set before the early returns below. After a first call that returned null,
		// later calls return the fadeGroupRenderers field instead.
		fadeGroupRenderersCollected = true;
	    
		Initialize();
		
		List<Renderer> renderers = new List<Renderer>();
		
		if(flimsyChildren == null)
		{
			return null;
		}
		
		if(flimsyChildren.Length == 0) {
            return null;
        }

        FindMainRenderers();
        if(mainMeshRenderers.Length > 0)
		{
			renderers.AddRange(mainMeshRenderers);
		}

		// The merged glass and flimsy renderers are added only when bake is true on the first
		// call, because every later call returns the cached array.
		if(destructibleObject != null && bake)
		{
			if(destructibleObject.mergedGlassChild != null)
			{
				renderers.Add(destructibleObject.mergedGlassChild.GetComponent<Renderer>());
			}
			if(destructibleObject.mergedFlimsyChild != null)
			{
				renderers.Add(destructibleObject.mergedFlimsyChild.GetComponent<Renderer>());
			}
		}

		// There is no duplicate check here. A staticChild that is also a descendant appears twice,
		// and an object without a Renderer adds a null entry.
		for(int i= 0; i< flimsyChildren.Length; i++)
		{
			renderers.AddRange(flimsyChildren[i].gameObject.GetComponentsInChildren<Renderer>());
			if(flimsyChildren[i].staticChild != null)
			{
				renderers.Add(flimsyChildren[i].staticChild.GetComponent<Renderer>());
			}
			if(flimsyChildren[i].staticChildShadowcaster != null)
			{
				renderers.Add(flimsyChildren[i].staticChildShadowcaster.GetComponent<Renderer>());
			}
		}
		
		fadeGroupRenderers = renderers.ToArray();
		
        return renderers.ToArray();
    }
}
