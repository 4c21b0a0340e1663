using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering.Trees
{
	//This class functions as a Node on a QuadTree. Nodes can either have more nodes as children or a list of things.
	internal class QuadTreeNode
	{

		//This holds a specific portion of the map's bounds.
		internal Bounds nodeBounds;

		//List of childrens. These can be null.
		internal QuadTreeNode[] children;

		//Does this node have childrens?
		internal bool hasChildren;


		//This holds the data for a series of prototypes. As prototypes get added to this node, it will add a dictionary element for it in this list.
		internal Dictionary<QuadTreePrototype, QuadTreeData> dataDictionary;


		internal QuadTreeNode(Bounds bounds)
		{
			nodeBounds = bounds;

			children = null;
			hasChildren = false;
		}

		//Insert a tree into the QuadTree. This scenario is when the node is a leaf node with no further childrens.
		internal void Insert(QuadTreePrototype prototype, Matrix4x4 trs, Vector3 pos, Quaternion rot, Vector3 scale)
		{

			// Only leaves store data. A node with children passes the tree down.
			if (children == null)
			{
				//See if the dictionary of data already has this prototype. If it does, then insert it into that existing data.
				if (dataDictionary == null)
					dataDictionary = new Dictionary<QuadTreePrototype, QuadTreeData>();

				QuadTreeData newData;

				//The dictionary has this prototype, add the data to that!
				if (!dataDictionary.TryGetValue(prototype, out newData))
				{
					//The dictionary does not have this prototype, so create a new instance of QuadTreeData
					newData = new QuadTreeData(prototype);
					newData.Insert(trs, pos, rot, scale);
					dataDictionary.Add(prototype, newData);
				}
				else
				{
					//The dictionary has this element already, so insert into this existing QuadTreeData.
					newData.Insert(trs, pos, rot, scale);
				}
			}

			//If this node has children...

			if (children != null && children.Length > 0)
			{
				//Check each child and see if it falls within the child. If it does, then pass the tree's data into the relevent child node.
				for (int i = 0; i < children.Length; i++)
				{
					// Contains includes the edges, so a point on a shared border goes to the first
					// matching child. A position inside no child is not stored.
					if (children[i].nodeBounds.Contains(pos))
					{
						children[i].Insert(prototype, trs, pos, rot, scale);

						//Don't waste time checking the other nodes; a point can only fall into one node.
						break;
					}
				}
			}
		}

		public void DrawImposters(Matrix4x4 trs, Camera thisCamera)
		{
			if (dataDictionary == null)
				return;

			foreach (KeyValuePair<QuadTreePrototype, QuadTreeData> data in dataDictionary)
				data.Value.DrawImposters(trs, thisCamera);
		}

		//Process any commands in this specific QuadTreeNode.
		//We need to know the view planes of the camera, so that we can determine LOD and frustum culling. We also need the camera position for quicker LOD calculations. Finally, we need the maximum distance.
		internal void ProcessDrawCommands(Plane[] cameraPlanes, Vector3 cameraPosition, float distanceRange, Camera thisCamera)
		{
			if (!GeometryUtility.TestPlanesAABB(cameraPlanes, nodeBounds))
				return;

			// Nodes holding no data pass the call on to their children, if any, and stop here.
			if (dataDictionary == null)
			{
				if (children != null)
				{
					for (int i = 0; i < children.Length; i++)
						children[i].ProcessDrawCommands(cameraPlanes, cameraPosition, distanceRange, thisCamera);
				}
				return;
			}

			// lodPercent is the distance over range, and each third of the range is one band. A
			// fade ramps over the last 0.8 of each band. For example, 0.3 gives 0.9, band 0, min
			// 0.2 and fade (0.9 - 0.2) / 0.8 = 0.875, which smoothstep turns into about 0.957.
			// Before min, the fade is negative and SmoothStep clamps it to 0.
			float DIST = DistanceToBounds(cameraPosition);
			float lodPercent = DIST / distanceRange;

			int lodUse = Mathf.FloorToInt(lodPercent * 3);

			float min =  (lodUse + 1) - 0.8f;
			float max = (lodUse + 1);
			float fade = lodPercent * 3 - min;

			fade /= max - min;

			fade = Mathf.SmoothStep(0,1,fade);

			// Beyond the range, every prototype takes the imposter path and children are not
			// visited.
			if (lodPercent > 1)
			{
				foreach (KeyValuePair<QuadTreePrototype, QuadTreeData> data in dataDictionary)
					data.Value.ProcessDrawCommands(fade, lodPercent, lodUse, thisCamera, distanceRange);
				
				return;
			}
			
			
			bool renderChildren = false;
			
			if (children != null)
			{
				for (int i = 0; i < children.Length; i++)
				{
					var tempLod = Mathf.FloorToInt(children[i].DistanceToBounds(cameraPosition) / distanceRange * 3);

					if (tempLod != lodUse)
					{
						renderChildren = true;
						break;
					}
				}
			}

			if (renderChildren)
			{

				for (int i = 0; i < children.Length; i++)
				{
					children[i].ProcessDrawCommands(cameraPlanes, cameraPosition, distanceRange, thisCamera);
				}
			} else {
				foreach (KeyValuePair<QuadTreePrototype, QuadTreeData> data in dataDictionary)
					data.Value.ProcessDrawCommands(fade, lodPercent, lodUse, thisCamera, distanceRange);
			}
		}

		internal void DrawTreeGizmos()
		{

		}

		internal void SetupImposters()
		{
			if (children == null)
			{
				if (dataDictionary != null)
					foreach (KeyValuePair<QuadTreePrototype, QuadTreeData> data in dataDictionary)
						data.Value.SetupImposters();

				return;
			}


			for (int i = 0; i < children.Length; i++)
			{
				children[i].SetupImposters();
            }
		}

		internal float DistanceToBounds(Vector3 position)
		{
			// Distance in XZ from the point to the circle around the node. Extents of 30 and 40
			// give a radius of 50, so a camera 80 from the centre gets 30. Inside the circle, it
			// is 0.
			var bMax = Mathf.Sqrt(Mathf.Pow(nodeBounds.extents.x,2) + Mathf.Pow(nodeBounds.extents.z,2));
			var bMin = Vector3.Distance(new Vector3(position.x,0,position.z), new Vector3(nodeBounds.center.x,0,nodeBounds.center.z));

			return Mathf.Max(0, bMin - bMax);
		}

		/// <summary>
		/// Releases GPU data at every level of the tree.
		/// </summary>
		internal void Cleanup()
		{
			if (dataDictionary != null)
			{
				foreach (KeyValuePair<QuadTreePrototype, QuadTreeData> data in dataDictionary)
					data.Value.Cleanup();
			}


			if (children != null)
			{
				for (int i = 0; i < children.Length; i++)
				{
					children[i].Cleanup();
				}
			}
		}

		internal void InitializeImposters()
		{
			// Unlike SetupImposters, this skips leaves without data and null entries.
			if (children == null && dataDictionary != null)
			{
				foreach (KeyValuePair<QuadTreePrototype, QuadTreeData> data in dataDictionary)
				{
					if (data.Value != null)
					{
						data.Value.SetupImposters();
					}
				}
			} else if (children != null)
			{
				for (int i = 0; i < children.Length; i++)
				{
					children[i].InitializeImposters();
				}
			}
		}
	}

}
