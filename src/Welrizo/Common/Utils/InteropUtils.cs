/*
 * Copies between byte arrays and structs using the marshaller's layout for the struct type.
 */
using System;
using System.Runtime.InteropServices;

namespace Welrizo.Common.Utils
{
    public static class InteropUtils
    {
        public static T ByteArrayToStructure<T>(byte[] bytes) where T : struct
        {
            // Pinning stops the array from moving while the marshaller reads through its raw
            // address; the array must hold at least Marshal.SizeOf of T bytes, since that read has
            // no bounds check.
            GCHandle pinnedPacket = GCHandle.Alloc(bytes, GCHandleType.Pinned);

            // Populate the structure
            T obj = (T)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(T));

            // Clean up pinned packet object
            pinnedPacket.Free();

            return obj;
        }

        /// <summary>
        /// Marshals the struct into unmanaged memory of its marshaled size, copies those bytes into
        /// a managed array, then frees the memory; fDeleteOld is false because the newly allocated
        /// block holds no earlier structure to release.
        /// </summary>
        public static byte[] StructureToByteArray<T>(T structure)
        {
            int size = Marshal.SizeOf(structure);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            byte[] bytes = new byte[size];
            
            Marshal.StructureToPtr(structure, buffer, false);
            Marshal.Copy(buffer, bytes, 0, size);
            Marshal.FreeHGlobal(buffer);

            return bytes;
        }
    }
}
