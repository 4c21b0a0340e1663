using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using ZENVORIA;

namespace ZENVORIA.Math {

  // https://en.wikipedia.org/wiki/Halton_sequence
  public class HaltonSequence : IEnumerator<Vector3> {
    private uint base2;
    private uint base3;
    private uint base5;
    private Vector3 currentPos = Vector3.zero;

    public HaltonSequence() {
    }

    /// <summary>
    /// https://en.wikipedia.org/wiki/Van_der_Corput_sequence
    /// </summary>
    public uint Increment() {
      // Bits flipped by the increment update x: a bit going from 1 to 0 removes its weight, and
      // one going from 0 to 1 adds it. Step 2 takes x from 0.5 to 0.25.
      uint prevBase = this.base2++;
      uint num1 = this.base2 ^ prevBase;
      float num2 = 0.5f;
      do {
        if (((int)prevBase & 1) == 1)
          this.currentPos.x -= num2;
        else
          this.currentPos.x += num2;
        num2 *= 0.5f;
        num1 = num1 >> 1;
        prevBase = prevBase >> 1;
      } while ((int)num1 != 0);
      // base3 holds one base-3 digit per 2 bits, and a digit reaching 3 carries. Step 3 takes y
      // from 2/3 to 1/9.
      uint num3 = 3U;
      uint num4 = 1U;
      float num5 = 0.333333343f;
      this.base3++;
      while ((this.base3 & num3) == num3) {
        this.base3 += num4;
        this.currentPos.y -= 2f * num5;
        num3 = num3 << 2;
        num4 = num4 << 2;
        num5 *= 0.333333343f;
      }
      this.currentPos.y += num5;
      // Same again with 3 bits per base-5 digit; a digit reaching 5 gets 3 added so that it
      // carries.
      uint num6 = 7U;
      uint num7 = 3U;
      uint num8 = 5U;
      float num9 = 0.2f;
      this.base5++;
      while ((this.base5 & num6) == num8) {
        this.base5 += num7;
        this.currentPos.z -= 4f * num9;
        num6 = num6 << 3;
        num8 = num8 << 3;
        num7 = num7 << 3;
        num9 *= 0.2f;
      }
      this.currentPos.z += num9;
      return this.base2;
    }

    public Vector3 Current {
      get {
        return this.currentPos;
      }
    }

    object IEnumerator.Current {
      get {
        return this.currentPos;
      }
    }

    /// <summary>
    /// The sequence never ends, so a foreach over it needs its own exit. The first point is (0.5,
    /// 1/3, 0.2).
    /// </summary>
    public bool MoveNext() {
      Increment();
      return true;
    }

    public void Dispose() {
    }

    public void Reset() {
      this.currentPos = Vector3.zero;
      this.base2 = 0U;
      this.base3 = 0U;
      this.base5 = 0U;
    }
  }
}
