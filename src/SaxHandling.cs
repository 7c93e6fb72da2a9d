internal partial class Module1
{
    // The element names the handlers register and match. They are strings the code hides: each
    // holds the text of its own identifier, no other.
    internal static unsafe sbyte* kg = ElementNameCopy(nameof(kg));
    internal static unsafe sbyte* rn = ElementNameCopy(nameof(rn));
    internal static unsafe sbyte* uu = ElementNameCopy(nameof(uu));
    internal static unsafe sbyte* vn = ElementNameCopy(nameof(vn));
    internal static unsafe sbyte* wl = ElementNameCopy(nameof(wl));
    internal static unsafe sbyte* wz = ElementNameCopy(nameof(wz));
    internal static unsafe sbyte* xm = ElementNameCopy(nameof(xm));
    internal static unsafe sbyte* za = ElementNameCopy(nameof(za));
    internal static unsafe sbyte* zs = ElementNameCopy(nameof(zs));
    internal static unsafe sbyte* aba = ElementNameCopy(nameof(aba));
    internal static unsafe sbyte* acd = ElementNameCopy(nameof(acd));
    internal static unsafe sbyte* adq = ElementNameCopy(nameof(adq));
    internal static unsafe sbyte* aej = ElementNameCopy(nameof(aej));
    internal static unsafe sbyte* aft = ElementNameCopy(nameof(aft));
    internal static unsafe sbyte* agf = ElementNameCopy(nameof(agf));
    internal static unsafe sbyte* agy = ElementNameCopy(nameof(agy));
    internal static unsafe sbyte* ahl = ElementNameCopy(nameof(ahl));
    internal static unsafe sbyte* aih = ElementNameCopy(nameof(aih));
    internal static unsafe sbyte* ait = ElementNameCopy(nameof(ait));
    internal static unsafe sbyte* ajx = ElementNameCopy(nameof(ajx));
    internal static unsafe sbyte* alk = ElementNameCopy(nameof(alk));
    internal static unsafe sbyte* ami = ElementNameCopy(nameof(ami));
    internal static unsafe sbyte* amt = ElementNameCopy(nameof(amt));
    internal static unsafe sbyte* anm = ElementNameCopy(nameof(anm));
    internal static unsafe sbyte* aoi = ElementNameCopy(nameof(aoi));
    internal static unsafe sbyte* aov = ElementNameCopy(nameof(aov));
    internal static unsafe sbyte* aph = ElementNameCopy(nameof(aph));

    /// <summary>
    /// A zero-terminated copy of text, made with @new, for an element-name field or any other
    /// element name a handler is given.
    /// </summary>
    internal static unsafe sbyte* ElementNameCopy(string text)
    {
        sbyte* copy = (sbyte*)@new((uint)text.Length + 1u);
        for (int i = 0; i < text.Length; i++)
        {
            *(sbyte*)((nint)copy + i) = (sbyte)text[i];
        }
        return copy;
    }

    /// <summary>
    /// Makes a handler's CXMLSAXObject part: at 4 the int address of a new CXMLSAXParser from
    /// @new (start names at 0, end names at 12, and its last error at 24 an empty string), at 8
    /// the element name (at most 259 bytes and a zero, in its 260), at 0x10c state 0.
    /// </summary>
    internal static unsafe CXMLSAXObject* SaxObjectConstruct(CXMLSAXObject* self, sbyte* name)
    {
        int parser = (int)@new(48u);
        *(int*)((nint)parser + 44) = 15;
        *(int*)((nint)self + 4) = parser;
        int length = 0;
        while (length < 259 && *(sbyte*)((nint)name + length) != 0)
        {
            length++;
        }
        memmove((void*)((nint)self + 8), (void*)name, (uint)length);
        *(sbyte*)((nint)self + 8 + length) = 0;
        *(int*)((nint)self + 0x10c) = 0;
        return self;
    }

    /// <summary>Records name on the parser as an element whose start the handler takes.</summary>
    internal static unsafe void ccf(int parser, sbyte* name)
    {
        StringVectorPushBack((std.dx*)parser, &name);
    }

    /// <summary>Records name on the parser as an element whose end the handler takes.</summary>
    internal static unsafe void ccg(int parser, sbyte* name)
    {
        StringVectorPushBack((std.dx*)(parser + 12), &name);
    }

    /// <summary>True when name equals, ignoring case, one of the names the list holds.</summary>
    private static unsafe bool SaxNameListed(int names, sbyte* name)
    {
        for (int slot = *(int*)names; slot != *(int*)(names + 4); slot += 4)
        {
            if (cce((sbyte*)*(int*)slot, name, true) == 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>Start of an element: one of the parser's start names sets state 1.</summary>
    internal static unsafe void cch(CXMLSAXObject* self, sbyte* name)
    {
        if (SaxNameListed(*(int*)((nint)self + 4), name))
        {
            *(int*)((nint)self + 0x10c) = 1;
        }
    }

    /// <summary>
    /// End of an element: in state 1, one of the parser's end names sets state 2.
    /// </summary>
    internal static unsafe void cci(CXMLSAXObject* self, sbyte* name)
    {
        if (*(int*)((nint)self + 0x10c) == 1 && SaxNameListed(*(int*)((nint)self + 4) + 12, name))
        {
            *(int*)((nint)self + 0x10c) = 2;
        }
    }

    /// <summary>An attribute is taken while the element is open (state 1).</summary>
    internal static unsafe bool ccj(CXMLSAXObject* self, sbyte* att, sbyte* value)
    {
        return *(int*)((nint)self + 0x10c) == 1;
    }

    /// <summary>A node value is taken while the element is open (state 1).</summary>
    internal static unsafe bool ccy(CXMLSAXObject* self, sbyte* node, sbyte* value)
    {
        return *(int*)((nint)self + 0x10c) == 1;
    }

    /// <summary>
    /// An error: the parser keeps a copy of msg as its last error, and the state is -1.
    /// </summary>
    internal static unsafe void cck(CXMLSAXObject* self, sbyte* msg)
    {
        StringAssign((std.ao*)(*(int*)((nint)self + 4) + 24), msg);
        *(int*)((nint)self + 0x10c) = -1;
    }

    /// <summary>
    /// The preset-key object at address key takes the preset value (its bc at 0).
    /// </summary>
    internal static unsafe void cgd(uint key, bc* value)
    {
        BcAssign((bc*)key, value);
    }

    /// <summary>
    /// Deletes the connect parameters whose address the 4-byte slot holds, if any, and zeroes the
    /// slot.
    /// </summary>
    internal static unsafe void cgk(CMTObjectConnectParams** slot)
    {
        delete((void*)*(int*)slot);
        *(int*)slot = 0;
    }

    /// <summary>New connect parameters from @new, holding value in their first int.</summary>
    internal static unsafe CMTObjectConnectParams* cgj(int value)
    {
        CMTObjectConnectParams* connectParams = (CMTObjectConnectParams*)@new(12u);
        *(int*)connectParams = value;
        return connectParams;
    }

    /// <summary>Sets the second int of the connect parameters.</summary>
    internal static unsafe void cgm(CMTObjectConnectParams* self, int value)
    {
        *(int*)((nint)self + 4) = value;
    }

    /// <summary>Sets the third int of the connect parameters at address.</summary>
    internal static unsafe void cgl(int address, int value)
    {
        *(int*)(address + 8) = value;
    }
}
