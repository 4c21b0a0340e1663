/*
 * Shows and hides this transform's children from a cached list filled on Awake or first use;
 * Randomize leaves at most one child on, picked from a seed plus salt, and RandomizeEach rolls
 * each child separately.
 */
using System;
using UnityEngine;

namespace BattleTech
{
    public class SimGameSpaceSelector : MonoBehaviour
    {
        public GameObject[] objectList;

        public int salt;

        public int maxOn = 1;

        public void Populate()
        {
            // Rebuilds the cache from the current children, replacing any earlier list.
            this.objectList = new GameObject[this.transform.childCount];
            for (int i = 0; i < this.objectList.Length; i++)
            {
                this.objectList[i] = this.transform.GetChild(i).gameObject;
            }
        }

        public void Randomize(int random)
        {
            // Filling the list here covers calls that arrive before Awake.
            if (this.objectList == null)
            {
                this.Populate();
            }
            if (this.objectList.Length == 0)
            {
                return;
            }
            // Example: random 7, salt 2 and four children pick index 1; a negative sum gives a
            // negative remainder, so no child matches.
            int num = (random + this.salt) % this.objectList.Length;
            for (int i = 0; i < this.objectList.Length; i++)
            {
                GameObject gameObjectB = this.objectList[i];
                gameObjectB.SetActive(num == i);
                // Camera tracks on every child are re-randomized, hidden or not.
                SimGameTrackCamera component = gameObjectB.GetComponent<SimGameTrackCamera>();
                if (component != null)
                {
                    component.Randomize();
                }
            }
        }

        public void RandomizeEach(float max)
        {
            if (this.objectList == null)
            {
                this.Populate();
            }
            if (this.objectList.Length == 0)
            {
                return;
            }
            foreach (GameObject gameObject in this.objectList)
            {
                float num = UnityEngine.Random.Range(0f, 1f);
                // A child stays on only when its roll exceeds max, so 0.25 keeps each on about
                // three times in four.
                gameObject.SetActive(num > max);
                SimGameTrackCamera component = gameObject.GetComponent<SimGameTrackCamera>();
                if (component != null)
                {
                    component.Randomize();
                }
            }
        }

        private void Awake()
        {
            this.Populate();
        }
    }
}
