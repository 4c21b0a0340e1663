/*
 * Turns a few preset choices into settings on a BTLight component on the same GameObject: light
 * type, size, color or color temperature, and shadows. For spot lights it also sets up a BTFlare.
 * SpawnLight does all the work and runs on enable and on every inspector change, in edit mode too,
 * so the light always follows the presets. Each enum value's integer indexes a matching static
 * array, so enum order and array order must stay in step. Selected objects draw a gizmo sized from
 * the same presets.
 */
using UnityEngine;

namespace BattleTech.Rendering {
    [ExecuteInEditMode]
    public class LightSpawner : MonoBehaviour {

        //Preset stuff

        public enum LightTypes {
            point,
            spot
        }

        public enum LightSizes {
            small,
            medium,
            large
        }

        public enum LightColors {
            red,
            yellow,
            green,
            blue,
            white,
            purple
        }

        /// <summary>
        /// Indexed by (int)ColorTemps, so its five entries must follow that enum's order; Tungsten
        /// gives 3200.
        /// </summary>
        private static readonly float[] colorTempPresets = new float[] { 3200f, 4000f, 5600f, 6000f, 7000f };

        public enum ColorTemps {
            Tungsten,
            Flourescent,
            Daylight,
            Cloudy,
            Shade
        }
        
        /// <summary>
        /// Indexed by (int)LightColors; the six entries must stay in that enum's order.
        /// </summary>
        private static readonly Color[] colorPresets = new Color[] {
            new Color(0.941f, 0.259f, 0.159f),
            new Color(1f, 0.918f, 0.761f),
            new Color(0.792f, 0.875f, 0.675f),
            new Color(0.522f, 0.859f, 0.965f),
            new Color(1f, 1f, 1f),
            new Color(0.747f, 0.509f, 1f)
        };

        /// <summary>
        /// Indexed by (int)LightSizes as small, medium, large; used both for the light and for the
        /// point gizmo sphere.
        /// </summary>
        private static readonly float[] pointRadiusPresets = new float[] { 3f, 5f, 8f };
        private static readonly float[] spotRadiusPresets = new float[] { 40f, 60f, 100f };

        private static readonly float scalingFactorPoint = 4f; //div to make unity closer to blender - not sure how gamma stuff should work
        private static readonly float scalingFactorSpot = 2.5f; //div to make unity closer to blender - not sure how gamma stuff should work

        /// <summary>
        /// Worked values: point gives 250, 1250 and 2500; spot (line below) gives 40000, 100000 and
        /// 200000.
        /// </summary>
        private static readonly float[] pointIntensityPresets = new float[] { 1000f / scalingFactorPoint, 5000f / scalingFactorPoint, 10000f / scalingFactorPoint };
        private static readonly float[] spotIntensityPresets = new float[] { 100000f / scalingFactorSpot, 250000f / scalingFactorSpot, 500000f / scalingFactorSpot };

        private static readonly float spotInner = 0f;
        private static readonly float spotOuter = 30f;


        //Light stuff

        public LightTypes type;
        public LightSizes size;
        public LightColors color = LightColors.white;
        public ColorTemps colorTemp = ColorTemps.Flourescent;
        public bool useColorTemp;

        public bool castShadows;

        //Dynamic stuff
        public BTLight spawnedLight;
        public BTFlare spawnedFlare;

        /// <summary>
        /// Reuses the BTLight already held in spawnedLight and adds one only when the field is
        /// empty, so repeated calls from OnValidate do not stack components.
        /// </summary>
        void SpawnLight() {
            if (spawnedLight == null) {
                spawnedLight = this.gameObject.AddComponent<BTLight>();

            }
            // Both the color and the temperature are written every time; useTemperature decides
            // which one BTLight applies.
            spawnedLight.useTemperature = useColorTemp;
            spawnedLight.lightColor = colorPresets[(int)color];
            spawnedLight.lightTemperature = colorTempPresets[(int)colorTemp];

            switch (type) {
                case LightTypes.point:
                    spawnedLight.lightType = BTLight.LightTypes.Point;
                    spawnedLight.radius = pointRadiusPresets[(int)size];
                    spawnedLight.intensity = pointIntensityPresets[(int)size];

                    // A point light keeps any existing flare but disables it rather than removing
                    // it. castShadows is copied only in the spot branch.
                    if (spawnedFlare != null && spawnedFlare.enabled == true) {
                        spawnedFlare.enabled = false;
                    }
                    break;
                case LightTypes.spot:
                    spawnedLight.lightType = BTLight.LightTypes.Spot;
                    spawnedLight.radius = spotRadiusPresets[(int)size];
                    spawnedLight.intensity = spotIntensityPresets[(int)size];
                    spawnedLight.spotlightAngleInner = spotInner;
                    spawnedLight.spotlightAngleOuter = spotOuter;

                    spawnedLight.castShadows = castShadows;
                    spawnedLight.contributeVolumetrics = true;
                    spawnedLight.volumetricsMultiplier = 1000;
                    spawnedLight.shadowBias = 0.0005f;
                    spawnedLight.shadowNearPlane = 0.005f;

                    // Re-enables a flare left disabled by an earlier point setting, or adds one if
                    // there is none, so the lines after it always have a flare.
                    if (spawnedFlare != null && spawnedFlare.enabled == false) {
                        spawnedFlare.enabled = true;
                    }
                    else if (spawnedFlare == null) {
                        spawnedFlare = this.gameObject.AddComponent<BTFlare>();
                    }

                    spawnedFlare.useCone = true;
                    spawnedFlare.innerAngle = spotInner;
                    spawnedFlare.outerAngle = spotOuter;
                    // Scaling cancels out and divides by the large spot preset, so large gives
                    // 1.0, medium 0.5 and small 0.2.
                    spawnedFlare.intensity = spawnedLight.intensity * scalingFactorSpot / 500000f;
                    spawnedFlare.color = spawnedLight.lightColor;

                    

                    break;
            }
        }

        /// <summary>
        /// Rebuilds the light each time the component is enabled, including in the editor.
        /// </summary>
        void OnEnable() {
            SpawnLight();
        }

        void OnDisable() {
            if (spawnedLight != null) {
                
            }
        }


        /// <summary>
        /// Runs on inspector edits, so changing a preset updates the light immediately.
        /// </summary>
        void OnValidate() {
            SpawnLight();
        }

        private void OnDrawGizmosSelected() {
            switch (type) {
                case LightTypes.point: {
                    Gizmos.DrawWireSphere(this.transform.position, pointRadiusPresets[(int)size]);
                    break;
                }
                case LightTypes.spot: {
                    // Ray length is the spot intensity preset over 100, for example small is 40000
                    // / 100 = 400 along the object's forward axis.
                    Vector3 target = this.transform.TransformDirection(Vector3.forward) * (spotIntensityPresets[(int)size] / 100);
                    Gizmos.DrawRay(transform.position, target);
                    break;
                }
            }
        }

    }
}
