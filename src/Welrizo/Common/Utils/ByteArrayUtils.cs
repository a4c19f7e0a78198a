/*
 * Byte array helpers for joining several arrays into one, cutting one into a head and a tail, and
 * comparing contents.
 */
using System;
using System.Linq;

namespace Welrizo.Common.Utils
{
    public static class ByteArrayUtils
    {
        /// <summary>
        /// Sizes the result once from the summed lengths, then copies each array in order at a
        /// running offset: [1,2] and [3] give [1,2,3]. A null array among the arguments throws.
        /// </summary>
        public static byte[] CombineBytes(params byte[][] arrays)
        {
            byte[] result = new byte[arrays.Sum(a => a.Length)];
            int offset = 0;

            foreach (byte[] array in arrays)
            {
                Buffer.BlockCopy(array, 0, result, offset, array.Length);
                offset += array.Length;
            }

            return result;
        }

        /// <summary>
        /// Both outputs are new copies of the input's bytes. With 5 bytes and splitCount 3, first
        /// gets bytes 0 to 2 and last bytes 3 to 4; with exactly 3 bytes last stays null; with
        /// fewer, first gets all of them and last stays null. Null input leaves both null.
        /// </summary>
        public static void TrySplitBytes(byte[] input, int splitCount, out byte[] first, out byte[] last)
        {
            first = null;
            last = null;

            if (input != null)
            {
                if (input.Length >= splitCount)
                {
                    int remainingBytes = input.Length - splitCount;

                    first = new byte[splitCount];
                    Buffer.BlockCopy(input, 0, first, 0, splitCount);

                    if (remainingBytes > 0)
                    {
                        last = new byte[remainingBytes];
                        Buffer.BlockCopy(input, splitCount, last, 0, remainingBytes);
                    }
                }
                else
                {
                    first = new byte[input.Length];
                    Buffer.BlockCopy(input, 0, first, 0, input.Length);
                }
            }
        }

        /// <summary>
        /// Compares element by element and stops at the first difference; a null argument throws
        /// ArgumentNullException.
        /// </summary>
        public static bool BytesEqual(byte[] a1, byte[] a2)
        {
            return a1.SequenceEqual(a2);
        }
    }
}
