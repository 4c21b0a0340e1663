/*
 * An equality comparer for IntVec3 that forwards to the value's own Equals and GetHashCode.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZENVORIA.Math
{
  public class IntVecComparer : IEqualityComparer<IntVec3>
  {

    #region IEqualityComparer Members
    public bool Equals(IntVec3 x, IntVec3 y)
    {
      return x.Equals(y);
    }

    public int GetHashCode(IntVec3 obj)
    {
      return obj.GetHashCode();
    }

    public IntVecComparer()
    { }
    #endregion
  }
}
