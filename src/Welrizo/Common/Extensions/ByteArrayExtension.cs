using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Welrizo.Common.Extensions
{
    public static class ByteArrayExtension
    {
        /// <summary>
        /// Throws on null input; an empty input gives an empty array.
        /// </summary>
        public static byte[] CopyToNew(this byte[] bytes)
        {
            var newArray = new byte[bytes.Length];
            bytes.CopyTo(newArray, 0);
            return newArray;
        }

        /// <summary>
        /// bytes must hold at least Marshal.SizeOf(T) bytes.
        /// </summary>
        public static T ToStructure<T>(this byte[] bytes) where T : struct
        {
            // Pins the packet buffer as to avoid garbage collection during copy process 
            GCHandle pinnedPacket = GCHandle.Alloc(bytes, GCHandleType.Pinned);

            // Populate the structure
            T obj = (T)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(T));

            // Clean up pinned packet object
            pinnedPacket.Free();

            return obj;
        }

        /// <summary>
        /// Uppercase hex with the separators removed: {0x0A, 0xFF} gives "0AFF".
        /// </summary>
        public static string ToBase16(this byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
