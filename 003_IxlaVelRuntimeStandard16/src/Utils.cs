/*
 * Byte-array equality checks, plus digit counts for decimals found by splitting the
 * invariant-culture string at the decimal point.
 */
using System.Globalization;
using SmartAssembly.Attributes;
using System;

namespace IxlaVel.Runtime.Standard16
{
  
  static class Utils
  {
    /// <summary>
    /// There is no bounds check, so a length past the end of either array throws
    /// IndexOutOfRangeException.
    /// </summary>
    internal static bool CompareByteArrays(byte[] array1, byte[] array2, int length)
    {
      for(int ctr = 0; ctr < length; ctr++)
      {
        if (array1[ctr] != array2[ctr])
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Two null arrays are equal. If only one is null, or the lengths differ, the result is false.
    /// </summary>
    internal static bool CompareByteArrays(byte[] array1, byte[] array2)
    {
      if (array1 != null && array2 != null)
      {
        if (array1.Length == array2.Length)
        {
          return CompareByteArrays(array1, array2, array1.Length);
        }
      }
      else if(array1 == null && array2 == null)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Leading zeros and the sign are not counted. For example, -0.0500 gives an integer part "-0"
    /// that trims to empty (0 digits) and a fraction "0500" that trims to "05" (2 digits), so the
    /// result is 2.
    /// </summary>
    internal static int CountTotalDigits(decimal val)
    {
      int ret = 0;
            
      string[] spl = val.ToString(CultureInfo.InvariantCulture).Split(new char[] { '.' });

      if (spl.Length > 0)
      {
        ret = spl[0].TrimStart(new char[]{'-', '0'}).Length;

        if (spl.Length == 2)
        {
          // trim the trailing zeros - XSD says these do not count
          String s2 = spl[1].TrimEnd(new char[] { '0' });
          ret += s2.Length;
        }
      }

      return ret;
    }

    /// <summary>
    /// A decimal keeps its scale, so 1.250 prints as "1.250"; trimming the trailing zero leaves
    /// "25", which gives 2. An integer value gives 0.
    /// </summary>
    internal static int CountFractionalDigits(decimal val)
    {
      int ret = 0;
      
      string[] spl = val.ToString(CultureInfo.InvariantCulture).Split(new char[] { '.' });
      
      if (spl.Length == 2)
      {
        // trim the trailing zeros - XSD says these do not count
        String s2 = spl[1].TrimEnd(new char[] { '0' });
        ret += s2.Length;
      }
      
      return ret;
    }
  }

}
