/*
 * Enumerates 3D points whose x, y and z follow radical-inverse sequences in bases 2, 3 and 5. Each
 * step updates only the digits that change instead of recomputing the values. base3 packs one
 * ternary digit into every 2 bits, and base5 packs one base-5 digit into every 3 bits. MoveNext
 * never ends the sequence, and Current is (0,0,0) until the first call.
 */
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
      // Each flipped bit changes x by its weight; for example, going from 1 to 2 takes x from 0.5
      // to 0.5-0.5+0.25 = 0.25.
      uint prevBase = this.base2++;
      uint flippedBits = this.base2 ^ prevBase;
      float xWeight = 0.5f;
      do {
        if ((prevBase & 1) == 1)
          this.currentPos.x -= xWeight;
        else
          this.currentPos.x += xWeight;
        xWeight *= 0.5f;
        flippedBits = flippedBits >> 1;
        prevBase = prevBase >> 1;
      } while (flippedBits != 0);
      uint base3DigitMask = 3U;
      uint base3Carry = 1U;
      float yWeight = 0.333333343f;
      this.base3++;
      // A slot reaching 3 is a ternary carry: adding base3Carry clears it into the next slot and
      // removes 2*weight from y. For example, going from 2 to 3 takes y from 2/3 to 1/9.
      while ((this.base3 & base3DigitMask) == base3DigitMask) {
        this.base3 += base3Carry;
        this.currentPos.y -= 2f * yWeight;
        base3DigitMask = base3DigitMask << 2;
        base3Carry = base3Carry << 2;
        yWeight *= 0.333333343f;
      }
      this.currentPos.y += yWeight;
      uint base5DigitMask = 7U;
      uint base5Carry = 3U;
      uint base5DigitFive = 5U;
      float zWeight = 0.2f;
      this.base5++;
      // The same carry for base 5: a 3-bit slot reaching 5 gets 3 added to make 8, which clears
      // the slot and carries one.
      while ((this.base5 & base5DigitMask) == base5DigitFive) {
        this.base5 += base5Carry;
        this.currentPos.z -= 4f * zWeight;
        base5DigitMask = base5DigitMask << 3;
        base5DigitFive = base5DigitFive << 3;
        base5Carry = base5Carry << 3;
        zWeight *= 0.2f;
      }
      this.currentPos.z += zWeight;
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
