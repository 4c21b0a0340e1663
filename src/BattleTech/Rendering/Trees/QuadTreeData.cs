using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace BattleTech.Rendering.Trees
{
	//Holds data for a specific tree prototype. Has a direct index to a Mesh/Material array of Matricies & MaterialPropertyBlocks. Basically, all the info needed to draw this one type of tree. 
	//It's a lot like the QuadTreeNode itself.
	internal class QuadTreeData
	{

		//This is the tree prototype for this particular type of tree.
		private QuadTreePrototype prototype;

		//This is a giant list of Arrays of Matricies because we can only send 1023 trees (Matricies) to the GPU at a time. Dynamic lists can only return data in ranks of Int, however (as of Unity 4.6), so
		//we can't search through multi-dimensional arrays. Having a smaller array works better with multi-dimensional searches and is more align with the data flow of the GPU, too.
		private List<QuadTreeArray> matrixList;

		//This combines all the trees into one array so there's no extra call needed to the GPU when a full redraw is needed. Also, it's not a multi-dimensional array as noted above, so it's easier to search.
		private Matrix4x4[] fullMatrixArray;

		//This is used with instanced indirect for a more CPU-efficient draw call.
		private ComputeBuffer fullBuffer;

		//Was the args already set?
		private bool argsSet = false;

		//More indirect data.
		private ComputeBuffer argsBuffer;
		/// <summary>
		/// Indirect draw arguments: index count per instance, instance count, start index, base
		/// vertex and start instance. Only the first two are ever written.
		/// </summary>
		private uint[] args = new uint[5] { 0, 0, 0, 0, 0 };

		//Calculate the bounding box for the QuadTreeData. Necessary for a lot of functions.
		private Bounds bounds;

		//If a tree type can use a combined mesh, this is where it's stored.
		private Mesh combinedMesh;

		//This is where the imposter GameObject is stored.
		private GameObject imposterObject;

		//This is where the point mesh for the imposters is stored.
		private Mesh _imposterMesh;
		private Mesh imposterMesh 
		{
			get
			{
				// Built on first access from transformList. Trees inserted after that are not
				// added to it.
				if (_imposterMesh == null)
					GenerateMeshQuads();
				return _imposterMesh;
			}
		}

		//Reference to the reciever of the imposter mesh.
		private MeshRenderer imposterRenderer;

		//This is the transform list for all the impsoter trees.
		private List<QuadTreeTransform> transformList;

		//Material Property Block used for the draw calls.
		private MaterialPropertyBlock mpb;

		/// <summary>
		/// Starts with one empty array so Insert can always index the last one.
		/// </summary>
		internal QuadTreeData(QuadTreePrototype newPrototype)
		{
			prototype = newPrototype;

			matrixList = new List<QuadTreeArray>();
			matrixList.Add(new QuadTreeArray());

			transformList = new List<QuadTreeTransform>();

			mpb = new MaterialPropertyBlock();
		}

		/// <summary>
		/// Only imposter prototypes get an object. One shared mesh holds all trees of this type,
		/// with probes and shadows off.
		/// </summary>
		private void SetupGameObject()
		{
			if (!prototype.useImposter)
				return;

			imposterObject = new GameObject("Imposter Object");
			imposterObject.layer = LayerMask.NameToLayer("NewTerrain");
			imposterObject.transform.SetParent(RenderTrees.ImposterRoot);

			MeshFilter mf = imposterObject.AddComponent<MeshFilter>();
			mf.sharedMesh = imposterMesh;

			imposterRenderer = imposterObject.AddComponent<MeshRenderer>();
			imposterRenderer.sharedMaterial = prototype.imposter.imposterMaterial;

			imposterRenderer.reflectionProbeUsage = ReflectionProbeUsage.Off;
			imposterRenderer.lightProbeUsage = LightProbeUsage.Off;
			imposterRenderer.shadowCastingMode = ShadowCastingMode.Off;
		}

		//Insert a tree into this specific QuadTreeData
		internal void Insert(Matrix4x4 trs, Vector3 pos, Quaternion rot, Vector3 scale)
		{
			// Fills the last array up to QuadTreeArray.maxCount before starting a new one, so
			// every array except the last is full.
			if (matrixList[matrixList.Count-1].count < QuadTreeArray.maxCount) {
				matrixList[matrixList.Count-1].Add(trs);
			} else {
				QuadTreeArray newArray = new QuadTreeArray();
				newArray.Add(trs);
				matrixList.Add(newArray);
			}

			// Kept alongside the matrices, one entry per tree. The imposter and combined meshes
			// are built from this list.
			transformList.Add(new QuadTreeTransform(pos,rot,scale));
		}

		private void SetupFullArray()
		{
			// Concatenates the arrays in insert order. This needs at least one inserted tree,
			// since element 0 seeds the bounds.
			List<Matrix4x4> combinedList = new List<Matrix4x4>();
			for (int i = 0; i < matrixList.Count; i++)
			{
				combinedList.AddRange(matrixList[i].trsList);
			}

			fullMatrixArray = combinedList.ToArray();

			//Determine the bounds

			bounds = new Bounds(fullMatrixArray[0].MultiplyPoint3x4(Vector3.zero), prototype.meshes[0].bounds.size);

			// Each tree adds a box the size of the LOD 0 mesh, centred on its origin. Rotation and
			// scale are not applied.
			for (int i = 1; i < fullMatrixArray.Length; i++)
			{
				bounds.Encapsulate(new Bounds(fullMatrixArray[i].MultiplyPoint3x4(Vector3.zero), prototype.meshes[0].bounds.size));
			}
		}

		private void SetupComputeBuffer()
		{
			// The buffer is sized from fullMatrixArray, so the array must be built first. The
			// stride of 16 * 4 bytes is one Matrix4x4 of 16 floats.
			SetupFullArray();

			//Tree buffer

			fullBuffer = new ComputeBuffer(fullMatrixArray.Length, 16 * 4, ComputeBufferType.Default);
			fullBuffer.SetData(fullMatrixArray);

			//Args

			argsBuffer = new ComputeBuffer(5, 1 * sizeof(uint), ComputeBufferType.IndirectArguments);
			argsBuffer.SetData(args);
		}

		internal void ProcessDrawCommands(float fade, float lodPercent, int lodUse, Camera thisCamera,float distanceRange)
		{
			//Whole function relies on whether we're rendering an imposter or not.
			if (lodPercent <= 1)
			{
				int lodLevels = prototype.lodLevels;
				// Clamps to the LODs the prototype has. With 2 levels, lodUse 2 becomes 1.
				var lod = Math.Min(lodLevels - 1, lodUse);

				mpb.SetFloat("_LodFade", fade);

				Mesh renderPrimitive = prototype.meshes[lod];
				Material renderMaterial = prototype.GetMaterial(lod);

				var castShadows = ShadowCastingMode.Off;
				// Shadows use the prototype's mode only for the two nearest bands, and only when
				// distanceRange exceeds g_shadowCastingDistance.
				castShadows = (lodUse < 2 && distanceRange > RenderTrees.g_shadowCastingDistance) ? prototype.castingMode : ShadowCastingMode.Off;

				// A fully faded LOD 1 casts no shadows.
				if (lodUse == 1 && fade == 1)
					castShadows = ShadowCastingMode.Off;

				// Geometry range hides the imposter renderer so a tree is not drawn both ways.
				if (imposterRenderer != null && imposterRenderer.enabled)
					imposterRenderer.enabled = false;

				// Without an imposter, the farthest band draws nothing.
				if (!prototype.useImposter && lodUse == 2)
					return;

				if (prototype.castingMode == ShadowCastingMode.Off && distanceRange < RenderTrees.g_shadowCastingDistance)
					return;

				Camera tempCamera = thisCamera;

				// A null camera makes Graphics.DrawMesh render into every camera.
				if (castShadows == ShadowCastingMode.ShadowsOnly && lodUse == 0)
					tempCamera = null;

				// The combined mesh is used only when all trees fit in one QuadTreeArray and the
				// prefab is under the vertex threshold.
				if (matrixList.Count == 1 && prototype.meshes[0].vertexCount < RenderTrees.g_minimumCombinedVertexCount && RenderTrees.g_useCombinedMesh && !prototype.useImposter && RenderTrees.g_drawGeometryTrees)
				{
					if (combinedMesh == null)
						GenerateCombinedMesh();

					Graphics.DrawMesh(combinedMesh,
									  Matrix4x4.identity,
									  prototype.combinedMaterial[lod],
									  0,
									  tempCamera,
									  0,
									  mpb,
									  prototype.castingMode == ShadowCastingMode.ShadowsOnly,
									  true,
									  false);
				}
				else if (SystemInfo.supportsComputeShaders && RenderTrees.g_useComputeBuffers)
				{
					// Created on the first draw. This also builds fullMatrixArray and bounds.
					if (fullBuffer == null)
						SetupComputeBuffer();

					// Below g_minimumInstances, each tree is drawn alone after one frustum test on
					// the whole set.
					if (fullMatrixArray.Length < RenderTrees.g_minimumInstances)
					{
						//Draw individually

						if (GeometryUtility.TestPlanesAABB(RenderTrees.CameraPlanes, bounds) && RenderTrees.g_drawGeometryTrees)
						{
							for (int i = 0; i < fullMatrixArray.Length; i++)
							{
								if (RenderTrees.g_useCommandBufferShadows)
								{
									if (RenderTrees.g_drawGeometryTrees)
										Graphics.DrawMesh(renderPrimitive, fullMatrixArray[i], prototype.materialsNoInstance[lod], 0, tempCamera, 0, mpb, false, true, false);

									// Shadows are queued into both of the sunlight's command
									// buffers instead of being cast by the draw call, which passes
									// false for shadows.
									if (castShadows == ShadowCastingMode.ShadowsOnly && RenderTrees.sunlight != null && RenderTrees.g_enableShadows)
									{
										RenderTrees.sunlight.GetCommandBuffer0().DrawMesh(renderPrimitive, fullMatrixArray[i], prototype.materialsNoInstance[lod], 0, 3, mpb);
										RenderTrees.sunlight.GetCommandBuffer1().DrawMesh(renderPrimitive, fullMatrixArray[i], prototype.materialsNoInstance[lod], 0, 3, mpb);
									}
								}
								else
								{
									if (RenderTrees.g_drawGeometryTrees)
										Graphics.DrawMesh(renderPrimitive, fullMatrixArray[i], prototype.materialsNoInstance[lod], 0, tempCamera, 0, mpb, (castShadows == ShadowCastingMode.ShadowsOnly) && RenderTrees.g_enableShadows, true, false);
								}
							}
						}
					}
					else
					{
						//Draw Indirect

						if (!argsSet || args[0] != (uint)renderPrimitive.GetIndexCount(0))
						{
							// Filled on the first indirect draw and again whenever the drawn
							// mesh's index count changes.
							args[0] = (uint)renderPrimitive.GetIndexCount(0);
							args[1] = (uint)fullMatrixArray.Length;
							argsBuffer.SetData(args);
							argsSet = true;
						}

						// The shader reads each instance's matrix from this buffer, one Matrix4x4
						// per tree.
						mpb.SetBuffer("_TreeBuffer", fullBuffer);

						if (RenderTrees.g_useCommandBufferShadows)
						{
							if (RenderTrees.g_drawGeometryTrees)
								Graphics.DrawMeshInstancedIndirect(renderPrimitive, 0, renderMaterial, bounds, argsBuffer, 0, mpb, ShadowCastingMode.Off, true, 0, tempCamera);

							if (castShadows == ShadowCastingMode.ShadowsOnly && RenderTrees.sunlight != null && GeometryUtility.TestPlanesAABB(RenderTrees.CameraPlanes, bounds) && RenderTrees.g_enableShadows)
							{
								RenderTrees.sunlight.GetCommandBuffer0().DrawMeshInstancedIndirect(renderPrimitive, 0, renderMaterial, 3, argsBuffer, 0, mpb);
								RenderTrees.sunlight.GetCommandBuffer1().DrawMeshInstancedIndirect(renderPrimitive, 0, renderMaterial, 3, argsBuffer, 0, mpb);
							}

						}
						else
						{
							if (RenderTrees.g_drawGeometryTrees)
								Graphics.DrawMeshInstancedIndirect(renderPrimitive, 0, renderMaterial, bounds, argsBuffer, 0, mpb, (!RenderTrees.g_enableShadows) ? ShadowCastingMode.Off : castShadows, true, 0, tempCamera);
						}
					}
				}
				else
				{
					// Per-array path: each QuadTreeArray is culled by its own bounds and holds at
					// most maxCount matrices for DrawMeshInstanced.
					foreach (QuadTreeArray q in matrixList)
					{
						if (q.trsList.Count < RenderTrees.g_minimumInstances)
						{
							//If view the tree's arrays bounding box, then draw it without instancing.
							if (GeometryUtility.TestPlanesAABB(RenderTrees.CameraPlanes, q.bounds) && RenderTrees.g_drawGeometryTrees)
							{
								if (fullMatrixArray == null)
									SetupFullArray();

								for (int i = 0; i < q.trsList.Count; i++)
								{
									if (RenderTrees.g_useCommandBufferShadows)
									{
										Graphics.DrawMesh(renderPrimitive, q.trsList[i], prototype.materialsNoInstance[lod], 0, tempCamera, 0, mpb, false, true, false);

										if (castShadows == ShadowCastingMode.ShadowsOnly && RenderTrees.sunlight != null && RenderTrees.g_enableShadows)
										{
											RenderTrees.sunlight.GetCommandBuffer0().DrawMesh(renderPrimitive, q.trsList[i], prototype.materialsNoInstance[lod], 0, 3, mpb);
											RenderTrees.sunlight.GetCommandBuffer1().DrawMesh(renderPrimitive, q.trsList[i], prototype.materialsNoInstance[lod], 0, 3, mpb);
										}
									}
									else
									{
										Graphics.DrawMesh(renderPrimitive, q.trsList[i], prototype.materialsNoInstance[lod], 0, tempCamera, 0, mpb, (castShadows == ShadowCastingMode.ShadowsOnly) && RenderTrees.g_enableShadows, true, false);
									}
								}
							}
						}
						else
						{
							//If the array with instancing is in the frustum, then draw it using instancing

							if (GeometryUtility.TestPlanesAABB(RenderTrees.CameraPlanes, q.bounds) && RenderTrees.g_drawGeometryTrees)
							{
								Graphics.DrawMeshInstanced(renderPrimitive, 0, renderMaterial, q.trsList, mpb, (!RenderTrees.g_enableShadows) ? ShadowCastingMode.Off : castShadows, true, 0, tempCamera);
							}
						}
					}
				}
			}
			else if (prototype.useImposter && RenderTrees.g_drawImposters)
			{
				if (!prototype.imposter.TextureCreated())
					prototype.imposter.GenerateTextures();

				// The imposter object is created lazily. Its renderer stays enabled until a later
				// geometry-range call hides it.
				if (imposterObject == null)
					SetupGameObject();

				if (!imposterRenderer.enabled)
					imposterRenderer.enabled = true;
			}
		}

		internal void DrawImposters(Matrix4x4 trs, Camera thisCamera)
		{
			if (prototype.useImposter)
			{		
				if (!prototype.imposter.TextureCreated())
					prototype.imposter.GenerateTextures();

				// One call draws every imposter of this type through the given matrix, with no
				// property block.
				Graphics.DrawMesh(imposterMesh,
				                  trs,
								  prototype.imposter.imposterMaterial,
				                  0,
								  thisCamera,
				                  0,
				                  null,
				                  false,
				                  true,
				                  false);
			}
		}

		/// <summary>
		/// Builds one point per tree: position as the vertex, forward direction as the normal, and
		/// scale x, y in UV0.
		/// </summary>
		private void GenerateMesh()
		{
			_imposterMesh = new Mesh();
			
			Vector3[] vertices = new Vector3[transformList.Count];
			Vector3[] normals = new Vector3[transformList.Count];
			Vector2[] uvs = new Vector2[transformList.Count];
			int[] indices = new int[transformList.Count];
			
			for (int i = 0; i < transformList.Count; i++)
			{
				vertices[i] = transformList[i].position;
				normals[i] = transformList[i].rotation * new Vector3(0, 0, 1);
				uvs[i] = new Vector2(transformList[i].scale.x, transformList[i].scale.y);
				
				indices[i] = i;
			}
			
			_imposterMesh.vertices = vertices;
			_imposterMesh.normals = normals;
			_imposterMesh.uv = uvs;

			_imposterMesh.SetIndices(indices, MeshTopology.Points, 0);
			_imposterMesh.UploadMeshData(true);
		}

		/// <summary>
		/// Emits four identical vertices per tree, sharing its position, forward normal and scale
		/// (x, y in UV0). Only the vertex index tells the corners apart. At four vertices per tree,
		/// the default 16-bit index format holds at most 16383 trees.
		/// </summary>
		private void GenerateMeshQuads()
		{
			_imposterMesh = new Mesh();

			List<Vector3> vertices = new List<Vector3>();
			List<Vector3> normals = new List<Vector3>();
			List<Vector2> uvs = new List<Vector2>();
			List<int> triangles = new List<int>();

			for (int i = 0; i < transformList.Count; i++)
			{
				for (int x = 0; x < 4; x++)
				{
					vertices.Add(transformList[i].position);
					normals.Add(transformList[i].rotation * new Vector3(0, 0, 1));
					uvs.Add(new Vector2(transformList[i].scale.x, transformList[i].scale.y));
				}

				// Two triangles, (0,1,2) and (1,3,2), offset by i * 4. For example, tree 2 uses
				// vertices 8 to 11.
				triangles.Add(i * 4);
				triangles.Add(i * 4 + 1);
				triangles.Add(i * 4 + 2);
				triangles.Add(i * 4 + 1);
				triangles.Add(i * 4 + 3);
				triangles.Add(i * 4 + 2);
			}


			_imposterMesh.SetVertices(vertices);
			_imposterMesh.SetNormals(normals);
			_imposterMesh.SetUVs(0, uvs);
			_imposterMesh.SetTriangles(triangles, 0);
			_imposterMesh.UploadMeshData(true);

		}

		/// <summary>
		/// Bakes every tree of this type into one world-space mesh from meshes[0]. This is why it
		/// is drawn with an identity matrix. Each vertex also carries its tree's base position: x,y
		/// in UV1 and (z, 1) in UV2.
		/// </summary>
		private void GenerateCombinedMesh()
		{
			Mesh prefabMesh = prototype.meshes[0];

			List<Vector3> combinedVertices = new List<Vector3>();
			List<Vector3> combinedNormals = new List<Vector3>();
			List<Vector2> combinedUV1 = new List<Vector2>();
			List<Vector2> combinedUV2 = new List<Vector2>();
			List<Vector2> combinedUV3 = new List<Vector2>();
			List<Color> combinedColors = new List<Color>();
			List<int> combinedTriangles = new List<int>();

			List<Vector3> prefabVertices = new List<Vector3>();
			List<Vector3> prefabNormals = new List<Vector3>();
			List<Vector2> prefabUV1 = new List<Vector2>();
			List<Color> prefabColors = new List<Color>();
			List<int> prefabTriangles = new List<int>();

			prefabMesh.GetVertices(prefabVertices);
			prefabMesh.GetNormals(prefabNormals);
			prefabMesh.GetUVs(0, prefabUV1);
			prefabMesh.GetColors(prefabColors);
			prefabMesh.GetTriangles(prefabTriangles, 0);


			for (int i = 0; i < transformList.Count; i++)
			{
				combinedUV1.AddRange(prefabUV1);
				combinedColors.AddRange(prefabColors);

				Matrix4x4 trs = Matrix4x4.TRS(transformList[i].position, transformList[i].rotation, transformList[i].scale);

				Vector3 basePoint = transformList[i].position;

				//Vertices / vector3

				List<Vector3> transformedVertices = new List<Vector3>(prefabVertices.Count);
				List<Vector2> transformedUV2 = new List<Vector2>(prefabVertices.Count);
				List<Vector2> transformedUV3 = new List<Vector2>(prefabVertices.Count);
				List<Vector3> transformedNormals = new List<Vector3>(prefabVertices.Count);

				for (int x = 0; x < prefabVertices.Count; x++)
				{
					transformedVertices.Add(trs.MultiplyPoint(prefabVertices[x]));
					transformedUV2.Add(new Vector2(basePoint.x, basePoint.y));
					transformedUV3.Add(new Vector2(basePoint.z, 1));
					transformedNormals.Add(trs.MultiplyVector(prefabNormals[x]));
				}

				combinedVertices.AddRange(transformedVertices);

				combinedNormals.AddRange(transformedNormals);
				combinedUV2.AddRange(transformedUV2);
				combinedUV3.AddRange(transformedUV3);

				//tris

				List<int> transformedTriangles = new List<int>(prefabTriangles.Count);

				for (int x = 0; x < prefabTriangles.Count; x++)
				{
					// Offsets the prefab indices into this tree's vertex block. With a 500-vertex
					// prefab, the third tree (i = 2) adds 1000.
					transformedTriangles.Add(prefabTriangles[x] + i * prefabVertices.Count);
				}

				combinedTriangles.AddRange(transformedTriangles);
			}

			combinedMesh = new Mesh();
			combinedMesh.name = prefabMesh.name + " Combined";
			
			combinedMesh.SetVertices(combinedVertices);
			
			combinedMesh.SetNormals(combinedNormals);
			combinedMesh.SetUVs(0, combinedUV1);
			combinedMesh.SetUVs(1, combinedUV2);
			combinedMesh.SetUVs(2, combinedUV3);
			
			combinedMesh.SetColors(combinedColors);
			
			// Calculating bounds here matters because the baked vertices are already in world
			// space and the identity draw matrix adds nothing.
			combinedMesh.SetTriangles(combinedTriangles, 0, true);
			
			combinedMesh.RecalculateTangents();
			// Releases the CPU copy, so the mesh can no longer be read or edited afterwards.
			combinedMesh.UploadMeshData(true);
		}

		internal void DrawTreeGizmos()
		{

		}

		internal void SetupImposters()
		{
			SetupGameObject();
		}

		public void Cleanup()
		{
			// Meshes are destroyed immediately. Buffers are released and nulled so a later draw
			// rebuilds them through SetupComputeBuffer.
			if (_imposterMesh != null)
				UnityEngine.Object.DestroyImmediate(_imposterMesh);

			if (combinedMesh != null)
				UnityEngine.Object.DestroyImmediate(combinedMesh);

			if (fullBuffer != null)
			{
				fullBuffer.Release();
				fullBuffer = null;
			}

			if (argsBuffer != null)
			{
				argsBuffer.Release();
				argsBuffer = null;
			}
		}
	}

}
