/*
 * Creates one decal prefab as a child of this object each time it is enabled, then fades the
 * decal's alpha up from zero. OnEnable starts EnableDecal, which places a hidden instance, waits
 * one frame, and then starts FadeInDecals. FadeInDecals picks a sheet cell and raises
 * BTDecal.alpha over a random duration. Disabling or destroying the object drops the cached decal
 * and material references and destroys the instance.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace BattleTech.Rendering
{
    public class BTDecalSpawner : MonoBehaviour
    {
        public Object decalPrefab;
        public int fixedX;
        public int fixedY;
        /// <summary>
        /// When true, FadeInDecals uses fixedX and fixedY as the sheet cell instead of picking one
        /// at random.
        /// </summary>
        public bool usedFixedValue;
        /// <summary>
        /// The fade duration in seconds is drawn once per fade between these bounds, so the
        /// defaults give a fade of half a second to one second.
        /// </summary>
        public float fadeMin = 0.5f;
        public float fadeMax = 1.0f;

        GameObject decalInstance;
        BTDecal decal;
        Material decalMaterial;
        int sheetPosX;
        int sheetPosY;


        void Awake()
        {
        }

        void OnEnable()
        {
            StartCoroutine(EnableDecal());

        }

        void OnDisable()
        {
            if (decalInstance != null)
                ClearDecal();
        }

        void OnDestroy()
        {
            if (decalInstance != null)
                ClearDecal();
        }

        void ClearDecal()
        {
            decal = null;
            decalMaterial = null;
            Destroy(decalInstance);
        }

        public IEnumerator EnableDecal()
        {
            SetUpDecal();
            // The instance spends one frame inactive before FadeInDecals reads its BTDecal and
            // shows it.
            yield return null;
            StartCoroutine(FadeInDecals());
        }

        public void SetUpDecal()
        {
            if (decalPrefab != null)
            {
                // An existing instance is reused, so repeated setup only re-parents and re-aligns
                // it.
                if (decalInstance == null)
                    decalInstance = Instantiate(decalPrefab) as GameObject;

                decalInstance.transform.SetParent(gameObject.transform);
                decalInstance.transform.position = gameObject.transform.position;
                decalInstance.transform.rotation = gameObject.transform.rotation;
                decalInstance.transform.localScale = new Vector3(1, 1, 1);
                // The decal stays hidden until FadeInDecals has set its alpha to zero, so it never
                // appears at full opacity first.
                decalInstance.SetActive(false);
            }
        }

        public IEnumerator FadeInDecals()
        {
            if (decalInstance != null)
                decal = decalInstance.GetComponent<BTDecal>();

            if (decal != null)
            {
                if (usedFixedValue)
                {
                    decal.sheetXCoord = fixedX;
                    decal.sheetYCoord = fixedY;
                }
                else
                {
                    // The integer Random.Range excludes its maximum, so each coordinate is 0 or 1,
                    // which picks one of four cells.
                    decal.sheetXCoord = Random.Range(0, 2);
                    decal.sheetYCoord = Random.Range(0, 2);
                }

                float fadeTime = Random.Range(fadeMin, fadeMax);
                float t = 0;
                decal.alpha = 0f;
                decalInstance.SetActive(true);

                while (t < fadeTime)
                {
                    t += Time.deltaTime;
                    // Alpha rises linearly with time, so a fadeTime of 0.8 with 0.2 seconds
                    // elapsed gives 0.25.
                    float alpha = t / fadeTime;
                    decal.alpha = alpha;
                    yield return null;
                }
            }
        }
    }
}
