// Stand-in for the C runtime calls the module makes (operator new, operator delete, memmove).
// The module keeps every address in a 4-byte int, as on 32-bit Windows; here the process is
// 64-bit, so `@new` hands out blocks from one region that libc's mmap maps below 2 GB, and fails
// loudly when it cannot map one or the region is full. `delete` keeps freed blocks for reuse.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// The allocator's state, in a class of its own that uses nothing of Module1, so that it is
    /// ready before any static field of Module1 (the element names) calls `@new`.
    /// </summary>
    private static class LowHeap
    {
        internal const uint RegionSize = 256u << 20;

        /// <summary>Start of the low region.</summary>
        internal static readonly long RegionStart = MapLowRegion();

        /// <summary>Offset of the next never-used byte in the region.</summary>
        internal static uint Used;

        /// <summary>Freed blocks by their rounded size, for `@new` to hand out again.</summary>
        internal static readonly Dictionary<uint, Stack<long>> FreeBlocks = new Dictionary<uint, Stack<long>>();

        [DllImport("libc", EntryPoint = "mmap")]
        private static extern IntPtr Mmap(IntPtr address, UIntPtr length, int protection, int flags, int fd, IntPtr offset);

        [DllImport("libc", EntryPoint = "munmap")]
        private static extern int Munmap(IntPtr address, UIntPtr length);

        /// <summary>
        /// Maps the region at the first of a row of hint addresses that the kernel grants below
        /// 2 GB (read and write, private, anonymous); a region granted higher is unmapped again.
        /// </summary>
        private static long MapLowRegion()
        {
            for (long hint = 0x10000000; hint + RegionSize <= 0x80000000L; hint += 0x8000000)
            {
                IntPtr mapped = Mmap((IntPtr)hint, (UIntPtr)RegionSize, 3, 0x22, -1, IntPtr.Zero);
                if ((long)mapped == -1)
                {
                    continue;
                }
                if ((long)mapped + RegionSize <= 0x80000000L)
                {
                    return (long)mapped;
                }
                Munmap(mapped, (UIntPtr)RegionSize);
            }
            throw new OutOfMemoryException("no memory could be mapped below 2 GB");
        }
    }

    /// <summary>
    /// Returns a zeroed block of at least size bytes below 2 GB. Each block is preceded by a
    /// 16-byte header; the int 8 bytes before the block holds its rounded size, read by `delete`.
    /// </summary>
    internal static unsafe void* @new(uint size)
    {
        uint rounded = (size + 15u) & ~15u;
        lock (LowHeap.FreeBlocks)
        {
            long block;
            if (LowHeap.FreeBlocks.TryGetValue(rounded, out Stack<long> reusable) && reusable.Count != 0)
            {
                block = reusable.Pop();
            }
            else
            {
                if (LowHeap.RegionSize - LowHeap.Used < rounded + 16u)
                {
                    throw new OutOfMemoryException("the low region of " + LowHeap.RegionSize + " bytes is full");
                }
                block = LowHeap.RegionStart + LowHeap.Used + 16;
                LowHeap.Used += rounded + 16u;
                *(uint*)(block - 8) = rounded;
            }
            for (uint i = 0; i < rounded; i++)
            {
                *(byte*)(block + i) = 0;
            }
            return (void*)block;
        }
    }

    /// <summary>Gives a block from `@new` back for reuse; null is ignored.</summary>
    internal static unsafe void delete(void* pointer)
    {
        if (pointer == null)
        {
            return;
        }
        lock (LowHeap.FreeBlocks)
        {
            uint rounded = *(uint*)((long)pointer - 8);
            if (!LowHeap.FreeBlocks.TryGetValue(rounded, out Stack<long> reusable))
            {
                LowHeap.FreeBlocks[rounded] = reusable = new Stack<long>();
            }
            reusable.Push((long)pointer);
        }
    }

    /// <summary>Copies n bytes from src to dst; the two ranges may overlap. Returns dst.</summary>
    internal static unsafe void* memmove(void* dst, void* src, uint n)
    {
        Buffer.MemoryCopy(src, dst, n, n);
        return dst;
    }
}
