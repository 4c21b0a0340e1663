/*
 * Computes 32-bit FNV-1a-style hashes: starting from 0, each byte is XORed in and the result is
 * multiplied by 16777619, wrapping on uint overflow.
 */
using UnityEngine;

namespace ZENVORIA.Math
{
  public static class FNV
  {
    public static uint HashFNV1a(string s)
    {
      uint result = 0;

      for (int i = 0; i < s.Length; ++i)
      {
        // Keeps only the low 8 bits of each char.
        byte b = (byte)s[i];

        result ^= (uint)b;
        result *= 16777619;
      }

      return result;
    }

    public static uint HashFNV1a(byte[] bytes)
    {
      uint result = 0;

      for (int i = 0; i < bytes.Length; ++i)
      {
        result ^= (uint)bytes[i];
        result *= 16777619;
      }

      return result;
    }
  }
}
