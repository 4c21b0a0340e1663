// Stand-in for the Curvy spline package's SplineController: moves its transform along a spline at a speed.
using UnityEngine;

namespace FluffyUnderware.Curvy.Controllers
{
    public class SplineController : MonoBehaviour
    {
        public CurvySpline Spline;

        /// <summary>World units per second along the spline.</summary>
        public float Speed;

        /// <summary>Distance travelled along the spline.</summary>
        public float AbsolutePosition;

        private void Update()
        {
            if (this.Spline == null || this.Spline.Count < 2)
            {
                return;
            }
            this.AbsolutePosition = Mathf.Clamp(this.AbsolutePosition + this.Speed * Time.deltaTime, 0f, this.Spline.Length);
            base.transform.position = this.Spline.InterpolateByDistance(this.AbsolutePosition);
        }
    }
}
