namespace Tests
{
    /// <summary>Native memory for the tests: text copies and handlers, made as the library makes them.</summary>
    internal static unsafe class Native
    {
        internal static sbyte* Text(string text) => Module1.ElementNameCopy(text);

        /// <summary>The text of a std.ao, inline or on the heap.</summary>
        internal static string Read(std.ao* s)
        {
            sbyte* data = *(int*)((nint)s + 20) >= 16 ? (sbyte*)*(int*)s : (sbyte*)s;
            return new string(data, 0, *(int*)((nint)s + 16));
        }

        internal static T* Handler<T>(sbyte* name) where T : unmanaged
        {
            return (T*)Module1.SaxObjectConstruct((CXMLSAXObject*)Module1.@new((uint)sizeof(T)), name);
        }

        internal static int State(void* handler) => *(int*)((nint)handler + 0x10c);
    }
}
