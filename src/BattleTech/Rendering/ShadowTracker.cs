/*
 * Keeps a static registry of enabled tracked objects, added in OnEnable and removed in OnDisable.
 * CheckBounds uses it to report whether any of them sits inside a light's cone and within its
 * radius.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering
{
    public class ShadowTracker : MonoBehaviour
    {
        private static Dictionary<GameObject, Transform> shadowBounds = new Dictionary<GameObject, Transform>();

        private static readonly float offset = 10.0f;

        public static bool CheckBounds(BTLight light)
        {
            Vector3 lightForward = light.lightTransform.forward;
            Vector3 lightPosition = light.lightTransform.position;
            float lightRadius = light.radius;
            // Cosine of the outer angle. With 30° it is 0.866, and a point 20° off the forward
            // axis gives a dot of 0.94, which passes.
            float lightOuterAngle = Mathf.Cos(light.spotlightAngleOuter * Mathf.Deg2Rad);

            bool boundsCheck = false;

            foreach (KeyValuePair<GameObject, Transform> kPair in shadowBounds)
            {
                Transform worldTransform = kPair.Value;
                // Each object is tested 10 units above its pivot.
                Vector3 worldObject = worldTransform.position + new Vector3(0.0f, offset, 0.0f);
                Vector3 pointVector = (worldObject - lightPosition);
                float angle = Vector3.Dot(lightForward, pointVector.normalized);
                bool angleBounds = angle > lightOuterAngle;
                if (angleBounds)
                {
                    float distance = Vector3.Distance(lightPosition, worldObject);
                    angleBounds = angleBounds && distance < lightRadius;
                }

                // Any passing entry makes the result true, and an empty registry yields false.
                boundsCheck |= angleBounds;
            }


            return boundsCheck;
        }

        void OnEnable()
        {
            // Guarded because Dictionary.Add throws on a duplicate key.
            if (!shadowBounds.ContainsKey(gameObject))
            {
                shadowBounds.Add(gameObject, gameObject.transform);
            }
        }

        void OnDisable()
        {
            shadowBounds.Remove(gameObject);
        }
    }
}
