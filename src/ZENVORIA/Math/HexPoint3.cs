/*
 * Represents a cell in stacked hex grids as axial coordinates (q, r) plus an integer layer y, with
 * value equality so it can act as a hash key. Directions 0 to 5 are the six hex neighbours, and 6
 * and 7 move down and up one layer. Step, Opposite and the static vector tables all use this
 * numbering. ToCartesian turns a cell into a world position, and Distance counts hex steps plus
 * layer steps.
 */
using System;
using UnityEngine;

namespace ZENVORIA.Math
{
  public struct HexPoint3 : IEquatable<HexPoint3>
  {
		/// <summary>
		/// These fields are public and mutable, so changing one on a value already used as a hash
		/// key changes its hash code.
		/// </summary>
		public int q;
		public int r;
		public int y;
    private const float Sqrt3 = 1.7320508f;

		public static readonly HexPoint3 Zero = new HexPoint3(0, 0, 0);

    public HexPoint3(int q, int r)
    {
      this.q = q;
      this.r = r;
      this.y = 0;
    }

    public HexPoint3(int q, int r, int y)
    {
      this.q = q;
      this.r = r;
      this.y = y;
    }

    /// <summary>
    /// Negative steps move the opposite way; for example, (2,1,0).Step(1, 2) is (4,-1,0). Any dir
    /// outside 0 to 7 throws ArgumentException.
    /// </summary>
    public HexPoint3 Step(int dir, int steps = 1)
    {
      switch (dir)
      {
        case 0:
          return new HexPoint3(this.q, this.r - steps, this.y);
        case 1:
          return new HexPoint3(this.q + steps, this.r - steps, this.y);
        case 2:
          return new HexPoint3(this.q + steps, this.r, this.y);
        case 3:
          return new HexPoint3(this.q, this.r + steps, this.y);
        case 4:
          return new HexPoint3(this.q - steps, this.r + steps, this.y);
        case 5:
          return new HexPoint3(this.q - steps, this.r, this.y);
        case 6: // Down
          return new HexPoint3(this.q, this.r, this.y - steps);
        case 7: // Up
          return new HexPoint3(this.q, this.r, this.y + steps);
        default:
          throw new System.ArgumentException("Invalid direction: " + dir);
      }
    }

		public override bool Equals(object o)
		{
			if(!(o is HexPoint3))
			{
				return false;
			}

			return this == (HexPoint3)o;
		}

    public bool Equals(HexPoint3 o)
		{			
			return this.q == o.q && this.r == o.r && this.y == o.y;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Zero hashes to ((17*31)*31)*31 = 506447. The unchecked block lets larger values
				// wrap instead of throwing.
				int hash = 17;
				hash = hash * 31 + this.q.GetHashCode();
				hash = hash * 31 + this.r.GetHashCode();
                hash = hash * 31 + this.y.GetHashCode();
				return hash;
			}
		}

		public static bool operator ==(HexPoint3 a, HexPoint3 b)
		{
			return a.q == b.q && a.r == b.r && a.y == b.y;
		}

		public static bool operator !=(HexPoint3 a, HexPoint3 b)
		{
			return a.q != b.q || a.r != b.r || a.y != b.y;
		}

    public static int Opposite(int d)
    {
      switch (d)
      {
        case 0:
          return 3;
        case 1:
          return 4;
        case 2:
          return 5;
        case 3:
          return 0;
        case 4:
          return 1;
        case 5:
          return 2;
        case 6:
          return 7;
        case 7:
          return 6;
      }
      throw new System.ArgumentException("Invalid direction: " + d);
    }

    /// <summary>
    /// Example: (0,0,0) to (2,-1,1) gives (2+1+1)/2 = 2 hex steps plus 1 layer, so 3.
    /// </summary>
    public static int Distance(HexPoint3 a, HexPoint3 b)
    {
      var distance = (Mathf.Abs(a.q - b.q) + Mathf.Abs(a.r - b.r) + Mathf.Abs(a.q - b.q + (a.r - b.r))) / 2;
      var heightDistance = Mathf.Abs(a.y - b.y);
      return distance + heightDistance;
    }

		/// <summary>
		/// Corner[d] is a vertex of a hex with circumradius 0.5, lying at 30 degrees less than
		/// DirVector[d] when angles are measured from +X toward +Z. Entries 6 and 7 are the cell
		/// origin and one unit up.
		/// </summary>
		public static Vector3[] Corner = new Vector3[8] {
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*1)*0.5f, 0f, Mathf.Sin(1*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*0)*0.5f, 0f, Mathf.Sin(0*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*5)*0.5f, 0f, Mathf.Sin(5*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*4)*0.5f, 0f, Mathf.Sin(4*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*3)*0.5f, 0f, Mathf.Sin(3*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*2)*0.5f, 0f, Mathf.Sin(2*(float)System.Math.PI/3f)*0.5f),
			new Vector3(0f, 0f, 0f),
      new Vector3(0f, 1f, 0f)
		};

    /// <summary>
    /// Corner[d] plus CornerDirCCW[d] gives Corner[(d+5)%6]; for example, (0.25,0,0.433) plus
    /// (-0.5,0,0) is (-0.25,0,0.433). The two points span the edge facing direction d.
    /// </summary>
    public static Vector3[] CornerDirCCW = new Vector3[] {
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*3)*0.5f, 0f, Mathf.Sin(3*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*2)*0.5f, 0f, Mathf.Sin(2*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*7)*0.5f, 0f, Mathf.Sin(7*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*6)*0.5f, 0f, Mathf.Sin(6*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*5)*0.5f, 0f, Mathf.Sin(5*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*4)*0.5f, 0f, Mathf.Sin(4*(float)System.Math.PI/3f)*0.5f),
			new Vector3(0, -1, 0),
      new Vector3(0, 1, 0)
		};

    /// <summary>
    /// Corner[d] plus CornerDirCW[d] gives Corner[(d+1)%6]; for example, Corner[0] plus
    /// (0.25,0,-0.433) is Corner[1], (0.5,0,0).
    /// </summary>
    public static Vector3[] CornerDirCW = new Vector3[] {
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*-1)*0.5f, 0f, Mathf.Sin(-1*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*-2)*0.5f, 0f, Mathf.Sin(-2*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*3)*0.5f, 0f, Mathf.Sin(3*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*2)*0.5f, 0f, Mathf.Sin(2*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*1)*0.5f, 0f, Mathf.Sin(1*(float)System.Math.PI/3f)*0.5f),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*0)*0.5f, 0f, Mathf.Sin(0*(float)System.Math.PI/3f)*0.5f),
			new Vector3(0, -1, 0),
      new Vector3(0, 1, 0)
		};

    /// <summary>
    /// Unit vectors pointing from a cell's ToCartesian position toward that of Step(d). Neighbours
    /// on one layer are sqrt(3)/2, about 0.866, apart, and layers are 1 apart.
    /// </summary>
    public static Vector3[] DirVector = new Vector3[] {
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*1.5f), 0f, Mathf.Sin((float)System.Math.PI/3f*1.5f)),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*0.5f), 0f, Mathf.Sin((float)System.Math.PI/3f*0.5f)),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*5.5f), 0, Mathf.Sin((float)System.Math.PI/3f*5.5f)),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*4.5f), 0, Mathf.Sin((float)System.Math.PI/3f*4.5f)),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*3.5f), 0, Mathf.Sin((float)System.Math.PI/3f*3.5f)),
			new Vector3(Mathf.Cos((float)System.Math.PI/3f*2.5f), 0, Mathf.Sin((float)System.Math.PI/3f*2.5f)),
			new Vector3(0, -1, 0),
      new Vector3(0, 1, 0)
    };

    public Vector3 ToCartesian()
    {
      return HexPoint3.ToCartesian(this.q, this.r, this.y);
    }

    /// <summary>
    /// Example: (1,-1,0) gives x = 1.5 and z = 1.732*(-1+0.5) = -0.866, returned as (0.75, 0,
    /// 0.433). q/2f keeps the half-step offset for odd q, and y maps to world Y unchanged.
    /// </summary>
    public static Vector3 ToCartesian(int q, int r, int y)
    {
      float x = 1.5f * q;
      float z = HexPoint3.Sqrt3 * (r + q / 2f);
      return new Vector3(x * 0.5f, y, -z * 0.5f);
    }

    public override string ToString()
    {
      return string.Format("[{0},{1},{2}]", q, r, y);
    }
  }
}
