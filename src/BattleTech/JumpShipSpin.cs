using UnityEngine;

namespace BattleTech
{
    public class JumpShipSpin : MonoBehaviour
    {
        public float spinRate;

        // Update is called once per frame
        void Update()
        {
            // Scaling by deltaTime makes spinRate degrees per second about the local Y axis. For
            // example, 6 gives one turn per minute.
            transform.Rotate(0, spinRate * Time.deltaTime, 0);
        }
    }
}
