/*
 * Byte-array equality checks and digit counts for decimal values, with the counts taken from the
 * invariant-culture text of the decimal. The two-argument comparison screens out nulls and unequal
 * lengths, then hands the element-by-element work to the length-bounded overload.
 */
namespace IxlaVel.Runtime.Standard20
{
    using System;
    using System.Globalization;

    internal static class Utils
    {
        /// <summary>
        /// Compares only the first length elements; both arrays must hold at least that many or
        /// indexing throws, and a length of zero returns true.
        /// </summary>
        internal static bool CompareByteArrays(byte[] array1, byte[] array2, int length)
        {
            for (int Counter = 0; Counter < length; Counter++)
            {
                if (array1[Counter] != array2[Counter])
                {
                    return false;
                }
            }
            return true;
        }

        internal static bool CompareByteArrays(byte[] array1, byte[] array2)
        {
            if (array1 != null && array2 != null)
            {
                if (array1.Length == array2.Length)
                {
                    return CompareByteArrays(array1, array2, array1.Length);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Two null arrays count as equal; one null and one non-null never do.
                if (array1 == null && array2 == null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #region Digit Counting
        internal static int CountTotalDigits(decimal val)
        {
            int mIntegerDigits = 0;
            int mFractionDigits = 0;
            int mTotalDigits = 0;

            // Decimal text keeps its scale, so 12.3400m gives "12.3400", which splits into "12"
            // and "3400".
            String[] valArr = val.ToString(CultureInfo.InvariantCulture).Split('.');
            if (valArr.Length >= 1)
            {
                // Leading zeros and the sign are dropped, so 0.5m has no integer digits and
                // -12.3400m counts 2 integer plus 2 fraction digits, a total of 4.
                mIntegerDigits = valArr[0].TrimStart(new char[]{'-', '0'}).Length;
                if (valArr.Length == 2)
                {
                    String fractionString = valArr[1].TrimEnd(new char[] { '0' });
                    mFractionDigits = fractionString.Length;
                }
            }
            mTotalDigits = mIntegerDigits + mFractionDigits;
            return mTotalDigits;
        }

        internal static int CountFractionalDigits(decimal val)
        {
            int mFractionDigits = 0;

            String[] valArr = val.ToString(CultureInfo.InvariantCulture).Split('.');
            if (valArr.Length ==2)
            {
                // Trailing zeros are not counted, so 1.500m yields 1.
                String fractionString = valArr[1].TrimEnd(new char[] { '0' });
                mFractionDigits = fractionString.Length;
            }

            return mFractionDigits;
        }
        #endregion Digit Counting


    }
}
