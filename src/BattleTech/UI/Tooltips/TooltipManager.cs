/*
 * Shows one tooltip at a time for hovered UI objects, choosing the pre-built prefab whose data
 * type name matches the runtime class of the supplied data. On the first SpawnTooltip call,
 * ReadyTooltips creates one disabled instance per pool entry under tooltipGroup. SpawnTooltip then
 * records the tooltip and owner IDs, fills the matching instance through SetActiveTooltip and
 * restarts the spawn timer. Each frame, Update moves the active tooltip to the mouse and enables
 * it once the delay has elapsed. ClearTooltip and ObjectDisabled hide it again and reset the
 * shared IDs, timer and flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ZENVORIA.Collections;

namespace BattleTech.UI.Tooltips
{
    public class TooltipManager : ZENVORIA.LazySingletonBehavior<TooltipManager>
    {
        /// <summary>
        /// Zero means "no tooltip"; ClearTooltip resets both tracked IDs to it.
        /// </summary>
        private const ulong invalidID = 0;
        /// <summary>
        /// Identifies the UI object that owns the current tooltip; ObjectDisabled compares against
        /// it so the tooltip goes away when its owner is disabled.
        /// </summary>
        ulong activeTooltipObjectID = invalidID;

        [Serializable]
        public class TooltipObject
        {
            [SerializeField]
            string DataType;
            [SerializeField]
            GameObject Prefab;

            TooltipPrefab Script = null;

            public string dataType { get { return DataType; } }
            public GameObject prefab { get { return Prefab; } }
            public TooltipPrefab script { get { return Script; } }

            public void SetTooltipScript(TooltipPrefab newScript)
            {
                Script = newScript;
            }
        }

        /// <summary>
        /// One entry per data type name; ReadyTooltips gives each entry its own instance, and that
        /// instance is reused for every later tooltip of the type.
        /// </summary>
        [SerializeField]
        List<TooltipObject> TooltipPool;

        ulong activeTooltipID = invalidID;
        TooltipPrefab activeTooltip = null;
        float expandTimer = 0f;
        float spawnTimer = 0f;

        [SerializeField]
        const float standardSpawnDelay = 1.0f;

        [SerializeField]
        float expandDelay = standardSpawnDelay;
        [SerializeField]
        float spawnDelay = standardSpawnDelay;

        [SerializeField]
        Transform tooltipGroup = null;

        public RectTransform tooltipCanvasRT { get { return TooltipCanvasRT; } }
        [SerializeField]
        RectTransform TooltipCanvasRT = null;

        public Canvas tooltipCanvas { get { return TooltipCanvas; } }
        [SerializeField]
        Canvas TooltipCanvas = null;

        public Camera UICamera { get { return CanvasCamera; } }
        [SerializeField]
        Camera CanvasCamera = null;

        public bool TooltipManagerActive { get { return activeTooltip != null; } }    //can be used for other systems to find out if the manager should get freedom of action

        bool TooltipsReadied = false;
        /// <summary>
        /// Stays false until the delay elapses and the tooltip is enabled; until then Update
        /// resizes the viewport every frame.
        /// </summary>
        bool tooltipSpawned = false;
        /// <summary>
        /// True only for a ScreenSpaceCamera canvas; then UICamera is used for screen-to-canvas
        /// conversion, otherwise null, as overlay canvases require.
        /// </summary>
        bool useTooltipCamera = false;

        protected TooltipManager()
        {
        }

        protected override void Awake()
        {
            base.Awake();
            SingletonInit(true);
        }

        public void Update()
        {
            // Nothing runs while no tooltip is active, whether it was cleared or its data type
            // matched no pool entry.
            if( TooltipManagerActive == false )
            {
                return;
            }

            if( tooltipSpawned == false )
            {
                activeTooltip.ResizeViewport();
            }

            // The position follows the mouse every frame, even while the tooltip is still disabled
            // during the delay, so it appears right at the cursor.
            activeTooltip.SetPosition( MousetoCanvas(), useTooltipCamera ? UICamera : null );

            // Counts the delay in seconds; with spawnDelay 1.0 at 60 fps that is about 60 frames,
            // while a delay of 0 fails this check on the first frame and shows at once.
            if (spawnTimer < spawnDelay)
            {
                spawnTimer += Time.deltaTime;
                return;
            }

            activeTooltip.Enable();
            tooltipSpawned = true;

            // Escape or a left click dismisses only a tooltip that is already showing, because the
            // return above skips this check while waiting.
            if (BTInput.Instance.Key_Escape().WasPressed || BTInput.Instance.Mouse_LeftButton().WasPressed)
            {
                ClearTooltip();
            }
        }

        //initialization
        public void ReadyTooltips()
        {
            //set up the child objects of the tooltip
            GameObject tempObj = null;
            foreach (TooltipObject obj in TooltipPool)
            {
                tempObj = GameObject.Instantiate(obj.prefab);
                // Passing false keeps the prefab's local position and scale relative to
                // tooltipGroup instead of preserving its world placement.
                tempObj.transform.SetParent(tooltipGroup, false); //make it a child of the tooltip object
                obj.SetTooltipScript(tempObj.GetComponent<TooltipPrefab>());
                obj.script.Disable();
                tempObj = null;
            }

            TooltipsReadied = true;
        }

        /// <summary>
        /// Matches the runtime class name case-insensitively, so MechDef matches an entry
        /// "mechdef", and the first match wins; with no match it only logs and leaves activeTooltip
        /// as it was.
        /// </summary>
        public void SetActiveTooltip(object data, string prefabName)
        {
            string objName = data.GetType().Name;
            foreach (TooltipObject obj in TooltipPool)
            {
                if (obj.dataType.Equals(objName, StringComparison.OrdinalIgnoreCase))
                {
                    activeTooltip = obj.script;
                    activeTooltip.SetData(data);
                    activeTooltip.ForceRebuild();
                    return;
                }
            }
            Debug.Log("Tooltip Data of type:" + objName + " was unable to be set");
        }

        //called by mouse events
        public void SpawnTooltip( object data, ulong ID, ulong ActiveObjectID, float DelayOverride = 0.0f, string prefabName = null, bool useCamera = false )
        {
            if( BTInput.Instance.Mouse_LeftButton().WasRepeated )
            {
                return;
            }

            if( data == null )
            {
                return;
            }

            if( tooltipCanvas.renderMode == RenderMode.ScreenSpaceCamera )
                useTooltipCamera = true;
            else
                useTooltipCamera = false;

            // Instances are created lazily, on the first spawn request.
            if( TooltipsReadied == false )
            {
                ReadyTooltips();
            }

            // A change in either the tooltip ID or the owning object ID hides the old tooltip
            // first; the same pair only refreshes the data and restarts the timer.
            if( activeTooltipID != ID || ActiveObjectID != activeTooltipObjectID )
            {
                ClearTooltip(); //getting a tooltip different from the current one
                activeTooltipID = ID;
                activeTooltipObjectID = ActiveObjectID;
            }

            // Any value above -1, including the default 0, is used as is, so callers that pass no
            // delay get an immediate tooltip; only -1 or lower selects standardSpawnDelay.
            if( DelayOverride > -1 )
            {
                spawnDelay = DelayOverride;
            }
            else
            {
                spawnDelay = standardSpawnDelay;
            }

            SetActiveTooltip( data, prefabName );

            if( activeTooltip == null )
            {
                return;
            }

            // Moving the group to the last sibling makes it draw above the other children of its
            // parent.
            tooltipGroup.SetAsLastSibling();
            spawnTimer = 0f;
        }

        /// <summary>
        /// Also resets the IDs and the spawn flag when nothing is active, so the next SpawnTooltip
        /// always counts as a new tooltip.
        /// </summary>
        public void ClearTooltip()
        {
            if(activeTooltip != null)
            {
                activeTooltip.Disable();
                activeTooltip = null;
            }


            expandTimer = 0;
            activeTooltipID = invalidID;
            activeTooltipObjectID = invalidID;
            tooltipSpawned = false;
        }

        /// <summary>
        /// Called from TooltipEventHandler.OnDisable with the disabled object's ID.
        /// </summary>
        public void ObjectDisabled( ulong objectID )
        {
            if( activeTooltipObjectID == objectID )
            {
                ClearTooltip();
            }
        }

        Vector2 MousetoCanvas()
        {
            Vector3 mousePos = Input.mousePosition;
            Camera canvasCamera = null;
            if(useTooltipCamera)
                canvasCamera = UICamera;

            Vector2 canvasLocalPosition = new Vector2();
            // Gives the mouse position in tooltipCanvasRT's local space, measured from its pivot,
            // which is the space SetPosition receives.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(tooltipCanvasRT, mousePos, canvasCamera, out canvasLocalPosition);
            return canvasLocalPosition;
        }
    }
}
