/*
 * Extension methods on System.Random that turn its uniform doubles into random unit-length
 * directions, points on a sphere in 3D and on a circle in 2D.
 */
using System;
using UnityEngine;

namespace ZENVORIA.Extensions
{
	public static class RandomExtensions
	{
		/// <summary>
		/// From answer at: http://stackoverflow.com/questions/2067121/does-c-sharp-have-a-native-unit-sphere-random-point-method
		/// </summary>
		public static Vector3 NextOnUnitSphere(this System.Random r)
		{
			float u = (float)r.NextDouble();
			float v = (float)r.NextDouble();
			float lambda = 2f * Mathf.PI * u;
			// The arccosine of a value uniform in [-1, 1) spreads points evenly by area instead of
			// bunching them at the poles.
			float phi = Mathf.Acos(2f * v - 1f);

			return new Vector3(Mathf.Cos(lambda) * Mathf.Sin(phi), Mathf.Sin(lambda) * Mathf.Sin(phi), Mathf.Cos(phi));
		}
		public static Vector2 NextOnUnitCircle(this System.Random r)
		{
			float angle = (float)r.NextDouble() * 2f * Mathf.PI;
			return new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
		}
	}
}
