internal partial class Module1
{
    /// <summary>
    /// The string's assign(text, length). A ptr inside the string's own text (StringIsInside)
    /// takes that part of it, at most up to its size. Otherwise a count above the capacity gets a
    /// larger block: from @new once it reaches 16 (capacity count | 15), the old heap block freed.
    /// Then count bytes are copied, the size set and a zero written after them.
    /// </summary>
    internal static unsafe std.ao* axr(std.ao* self, sbyte* ptr, uint count)
    {
        uint capacity = (uint)(*(int*)((nint)self + 20));
        sbyte* data = 16u <= capacity ? (sbyte*)(*(int*)self) : (sbyte*)self;
        if (StringIsInside(self, ptr))
        {
            uint available = (uint)(*(int*)((nint)self + 16) - (int)((nint)ptr - (nint)data));
            if (count > available)
            {
                count = available;
            }
        }
        else if (count > capacity)
        {
            uint newCapacity = count | 15u;
            if (16u <= capacity)
            {
                delete((void*)*(int*)self);
            }
            data = (sbyte*)self;
            if (16u <= newCapacity)
            {
                data = (sbyte*)@new(newCapacity + 1u);
                *(int*)self = (int)data;
            }
            *(int*)((nint)self + 20) = (int)newCapacity;
        }

        memmove((void*)data, (void*)ptr, count);
        *(int*)((nint)self + 16) = (int)count;
        *(sbyte*)((nint)data + (nint)count) = 0;
        return self;
    }

    /// <summary>
    /// Compares two zero-terminated strings byte by byte: 0 when equal, below or above 0 as a
    /// sorts before or after b. With ignoreCase, the letters A-Z compare as a-z.
    /// </summary>
    internal static unsafe int cce(sbyte* a, sbyte* b, bool ignoreCase)
    {
        while (true)
        {
            int left = *(byte*)a;
            int right = *(byte*)b;
            if (ignoreCase)
            {
                left = left >= 'A' && left <= 'Z' ? left + 32 : left;
                right = right >= 'A' && right <= 'Z' ? right + 32 : right;
            }
            if (left != right || left == 0)
            {
                return left - right;
            }
            a = (sbyte*)((nint)a + 1);
            b = (sbyte*)((nint)b + 1);
        }
    }

    /// <summary>
    /// Stores a fresh copy of value, from @new, in the 4-byte field; the copy the field held
    /// before is freed afterwards, so value may be that copy.
    /// </summary>
    internal static unsafe void ccp(sbyte* value, sbyte** field)
    {
        sbyte* end = value;
        while (*end != 0)
        {
            end = (sbyte*)((nint)end + 1);
        }
        uint size = (uint)((nint)end - (nint)value) + 1u;
        void* copy = memmove(@new(size), (void*)value, size);
        delete((void*)*(int*)field);
        *(int*)field = (int)copy;
    }
}
