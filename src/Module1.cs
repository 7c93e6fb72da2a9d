internal partial class Module1
{
    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    internal static unsafe std.ao* StringConstruct(std.ao* self, sbyte* _Ptr)
    {
        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        axr(self, _Ptr, (uint)length);
        return self;
    }

    /// <summary>
    /// Moves the contents of _Right into self. When both pointers are the same object, nothing
    /// changes and self is returned.
    /// </summary>
    internal static unsafe std.ao* StringMoveAssign(std.ao* self, std.ao* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            // A capacity of 16 or more means the first 4 bytes hold a pointer to separate storage.
            // That storage is released before self is reset to the empty inline state: capacity
            // 15, length 0 and a leading zero byte.
            if (16u <= (uint)(*(int*)((nint)self + 20)))
            {
                delete((void*)*(int*)self);
            }

            *(int*)((nint)self + 20) = 15;
            *(int*)((nint)self + 16) = 0;
            *(sbyte*)self = 0;

            // A short source keeps its text inline, so the text has to be copied. The copy is
            // length + 1 bytes so it includes the terminator; length 5 copies 6 bytes. A long
            // source has its pointer taken over instead, and _Right's pointer field is zeroed so
            // the storage is referenced from one object only.
            if ((uint)(*(int*)((nint)_Right + 20)) < 16u)
            {
                memmove((void*)self, (void*)_Right, (uint)(*(int*)((nint)_Right + 16) + 1));
            }
            else
            {
                *(int*)self = *(int*)_Right;
                *(int*)_Right = 0;
            }

            *(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
            *(int*)((nint)self + 20) = *(int*)((nint)_Right + 20);
            *(int*)((nint)_Right + 16) = 0;
            *(int*)((nint)_Right + 20) = 0;
        }

        // By this point self carries _Right's length and capacity, and _Right's length and
        // capacity fields are both zero.
        return self;
    }

    /// <summary>
    /// Releases the separate storage when the capacity is 16 or more. It then leaves the object as
    /// an empty inline string with capacity 15 and length 0. On a string that is already short,
    /// only those fields are rewritten.
    /// </summary>
    internal static unsafe void StringClear(std.ao* self)
    {
        if (16u <= (uint)(*(int*)((nint)self + 20)))
        {
            delete((void*)*(int*)self);
        }

        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
    }

    /// <summary>
    /// Finds the length the same way StringConstruct does, but works on an existing object and
    /// returns what axr returns. self is not reset first, so axr sees whatever state self is in.
    /// </summary>
    internal static unsafe std.ao* StringAssign(std.ao* self, sbyte* _Ptr)
    {
        // The scan stops at the first zero byte, and the count excludes that terminator. For an
        // empty C string the loop body never runs and the length is 0.
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return axr(self, _Ptr, (uint)length);
    }

    /// <summary>
    /// Reports whether _Ptr points into the string's current characters, the half-open range from
    /// the data start to data start + length. A null _Ptr gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringIsInside(std.ao* self, sbyte* _Ptr)
    {
        if (_Ptr != null)
        {
            sbyte* data, begin;
            uint capacity = (uint)(*(int*)((nint)self + 20));
            // Chooses the data start by the usual rule: the stored pointer when the capacity is 16
            // or more, otherwise the object's own inline bytes.
            if (16u <= capacity)
            {
                begin = (sbyte*)(*(int*)self);
            }
            else
            {
                begin = (sbyte*)self;
            }

            if ((nuint)(nint)_Ptr >= (nuint)(nint)begin)
            {
                if (16u <= capacity)
                {
                    data = (sbyte*)(*(int*)self);
                }
                else
                {
                    data = (sbyte*)self;
                }
                // The end is exclusive. With length 4 and data at D, D + 3 is inside but D + 4,
                // the terminator, is not. An empty string therefore contains no pointer at all.
                if ((nuint)(*(int*)((nint)self + 16) + (nint)data) > (nuint)(nint)_Ptr)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Treats the byte at offset 4 as a set flag. Any nonzero value counts as true, so the result
    /// does not depend on the byte being exactly 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AqIsSet(aq* self)
    {
        return *(byte*)((nint)self + 4) != 0;
    }

    /// <summary>
    /// Uses the same offset-4 flag test as AqIsSet, applied to an at object.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AtIsSet(at* self)
    {
        return *(byte*)((nint)self + 4) != 0;
    }

    /// <summary>
    /// Reinterprets the first 4 bytes of self as an EReturnCode. There is no check that the value
    /// is a defined member of the enum.
    /// </summary>
    internal static unsafe EReturnCode GetReturnCode(bb* self)
    {
        return (EReturnCode)(*(int*)self);
    }

    /// <summary>
    /// Reads the stored int without looking at the flag at offset 4 that BcIsSet tests. For an
    /// unset object it returns whatever int is stored there.
    /// </summary>
    internal static unsafe int GetIntValue(bc* self)
    {
        return *(int*)self;
    }

    /// <summary>
    /// The vectors here store three pointers: the first element at offset 0, one past the last
    /// element at offset 4, and the end of capacity at offset 8. Each slot is 4 bytes. Size is the
    /// byte distance shifted right by 2; first 0x1000 and last 0x100C give 3.
    /// </summary>
    internal static unsafe uint TaskVectorSize(std.be* self)
    {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 2);
    }

    /// <summary>
    /// Returns the address of slot _Pos, computed as first + _Pos * 4. _Pos is never compared with
    /// the size, so it must be below TaskVectorSize for the slot to hold an element.
    /// </summary>
    internal static unsafe BELVEVEXObjectTask** TaskVectorAt(std.be* self, uint _Pos)
    {
        return (BELVEVEXObjectTask**)((int)(_Pos * 4u) + *(int*)self);
    }

    /// <summary>
    /// Uses the same last-minus-first arithmetic as TaskVectorSize, applied to the scale key scale
    /// vector.
    /// </summary>
    internal static unsafe uint ScaleKeyScaleVectorSize(std.bf* self)
    {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 2);
    }

    /// <summary>
    /// Uses the same first + _Pos * 4 addressing as TaskVectorAt; _Pos must be below
    /// ScaleKeyScaleVectorSize.
    /// </summary>
    internal static unsafe BELVEVEXScaleKeyScale** ScaleKeyScaleVectorAt(std.bf* self, uint _Pos)
    {
        return (BELVEVEXScaleKeyScale**)((int)(_Pos * 4u) + *(int*)self);
    }

    /// <summary>
    /// Appends the pointer value stored at _Val. When last equals the end of capacity the vector is
    /// full, and ayt is called with 1 before writing. A _Val that points at one of the vector's own
    /// elements is handled in a separate branch.
    /// </summary>
    internal static unsafe void ScaleKeyScaleVectorPushBack(std.bf* self, BELVEVEXScaleKeyScale** _Val)
    {
        void* slot;
        BELVEVEXScaleKeyScale** target;

        uint last = (uint)(*(int*)((nint)self + 4));

        bool inside;
        // The two negated comparisons reduce to first <= _Val < last, which holds only when _Val
        // addresses an existing element of this vector.
        if (!((nuint)(nint)_Val >= (nuint)last) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        BELVEVEXScaleKeyScale** slotItem;
        if (inside)
        {
            // The element index is taken before ayt may run, and source is rebuilt from the first
            // pointer read afterwards. This way the copy reads the intended element even if that
            // call changes the storage address. Example: first 0x2000, last = end = 0x2008 and
            // _Val 0x2004 give index 1, and source becomes the new first + 4.
            nint index = (nint)_Val - *(int*)self >> 2;
            if ((int)last == *(int*)((nint)self + 8))
            {
                ayt(self, 1u);
            }

            BELVEVEXScaleKeyScale** place;
            BELVEVEXScaleKeyScale** source = (BELVEVEXScaleKeyScale**)(index * 4 + *(int*)self);
            target = (BELVEVEXScaleKeyScale**)(*(int*)((nint)self + 4));
            place = target;

            bool constructed = false;

            try
            {
                // The copy goes into the slot at the current last. A null slot address skips the
                // write, but last still advances by 4 afterwards.
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                // constructed stays false only if the write throws. The cleanup call then does
                // nothing, because two-argument delete is empty, and the exception leaves last
                // unchanged.
                if (!constructed)
                {
                    delete((void*)place, (void*)target);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
        else
        {
            // For a value outside the vector, _Val is read at write time, after any growth through
            // ayt.
            if ((int)last == *(int*)((nint)self + 8))
            {
                ayt(self, 1u);
            }

            slot = (void*)(*(int*)((nint)self + 4));
            slotItem = (BELVEVEXScaleKeyScale**)slot;

            bool stored = false;

            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)_Val;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                {
                    delete((void*)slotItem, slot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
    }

    /// <summary>
    /// Counts 4-byte slots between first and last, the same way TaskVectorSize does.
    /// </summary>
    internal static unsafe uint CommandVectorSize(std.bg* self)
    {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 2);
    }

    /// <summary>
    /// Has no bounds check; _Pos must be below CommandVectorSize.
    /// </summary>
    internal static unsafe BELVEVEXObjectCommand** CommandVectorAt(std.bg* self, uint _Pos)
    {
        return (BELVEVEXObjectCommand**)((int)(_Pos * 4u) + *(int*)self);
    }

    /// <summary>
    /// Counts 4-byte slots between first and last, as the other size readers do.
    /// </summary>
    internal static unsafe uint SettingVectorSize(std.bh* self)
    {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 2);
    }

    /// <summary>
    /// Has no bounds check; _Pos must be below SettingVectorSize.
    /// </summary>
    internal static unsafe BELVEVEXObjectSetting** SettingVectorAt(std.bh* self, uint _Pos)
    {
        return (BELVEVEXObjectSetting**)((int)(_Pos * 4u) + *(int*)self);
    }

    /// <summary>
    /// Follows the same append algorithm as ScaleKeyScaleVectorPushBack on the scale vector,
    /// calling ayu when last has reached the end of capacity.
    /// </summary>
    internal static unsafe void ScaleVectorPushBack(std.bi* self, BELVEVEXObjectScale** _Val)
    {
        void* slot;
        BELVEVEXObjectScale** target;

        uint last = (uint)(*(int*)((nint)self + 4));

        bool inside;
        if (!((nuint)(nint)_Val >= (nuint)last) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        BELVEVEXObjectScale** slotItem;
        if (inside)
        {
            // Only the index is carried across the ayu call, and the source address is recomputed
            // from first afterwards.
            nint index = (nint)_Val - *(int*)self >> 2;
            if ((int)last == *(int*)((nint)self + 8))
            {
                ayu(self, 1u);
            }

            BELVEVEXObjectScale** place;
            BELVEVEXObjectScale** source = (BELVEVEXObjectScale**)(index * 4 + *(int*)self);
            target = (BELVEVEXObjectScale**)(*(int*)((nint)self + 4));
            place = target;

            bool constructed = false;

            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)place, (void*)target);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
        else
        {
            if ((int)last == *(int*)((nint)self + 8))
            {
                ayu(self, 1u);
            }

            // The write targets the slot at last, re-read after any growth. last then moves
            // forward by one 4-byte slot.
            slot = (void*)(*(int*)((nint)self + 4));
            slotItem = (BELVEVEXObjectScale**)slot;

            bool stored = false;

            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)_Val;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                {
                    delete((void*)slotItem, slot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
    }

    /// <summary>
    /// Ignores self and count and hands _Ptr to single-argument delete. The count plays no part in
    /// the release.
    /// </summary>
    internal static unsafe void ScaleKeyScaleDeallocate(std.bj* self, BELVEVEXScaleKeyScale** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Releases the block the same way as ScaleKeyScaleDeallocate; count is unused.
    /// </summary>
    internal static unsafe void ScaleDeallocate(std.bk* self, BELVEVEXObjectScale** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Copies the pointers in [_First, _Last) to _Ptr using memmove, which tolerates overlapping
    /// ranges. It returns the address just past the last copied slot. Three elements give 12 bytes
    /// and a result of _Ptr + 12; an empty range copies nothing and returns _Ptr.
    /// </summary>
    internal static unsafe BELVEVEXScaleKeyScale** ScaleKeyScaleVectorMoveRange(std.bf* self, BELVEVEXScaleKeyScale** _First, BELVEVEXScaleKeyScale** _Last, BELVEVEXScaleKeyScale** _Ptr)
    {
        // Dividing the distance by 4 and multiplying back rounds the byte count down to whole
        // 4-byte slots.
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (BELVEVEXScaleKeyScale**)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Uses the same memmove-based range copy as ScaleKeyScaleVectorMoveRange and also returns the
    /// end of the copied range.
    /// </summary>
    internal static unsafe BELVEVEXObjectScale** ScaleVectorMoveRange(std.bi* self, BELVEVEXObjectScale** _First, BELVEVEXObjectScale** _Last, BELVEVEXObjectScale** _Ptr)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (BELVEVEXObjectScale**)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// This and the following handlers reinterpret self as a CXMLSAXObject and forward their
    /// arguments unchanged. They rely on the advertisement object beginning with that layout.
    /// </summary>
    internal static unsafe void AdvertisementOnStartElement(BELVEVEXXmlLegacyAdvertisement* self, sbyte* szElementName)
    {
        cch((CXMLSAXObject*)self, szElementName);
    }

    internal static unsafe void AdvertisementOnEndElement(BELVEVEXXmlLegacyAdvertisement* self, sbyte* szElementName)
    {
        cci((CXMLSAXObject*)self, szElementName);
    }

    /// <summary>
    /// Passes ccj's result back as is, so the caller sees the same acceptance answer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AdvertisementOnAttribute(BELVEVEXXmlLegacyAdvertisement* self, sbyte* szAttName, sbyte* szValue)
    {
        return ccj((CXMLSAXObject*)self, szAttName, szValue);
    }

    internal static unsafe void AdvertisementOnError(BELVEVEXXmlLegacyAdvertisement* self, sbyte* szMsg)
    {
        cck((CXMLSAXObject*)self, szMsg);
    }

    /// <summary>
    /// Passes the int at offset 4, together with kg, to ccf and then to ccg. It reports success
    /// whatever those calls do.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AdvertisementInitialize(BELVEVEXXmlLegacyAdvertisement* self)
    {
        ccf(*(int*)((nint)self + 4), kg);
        ccg(*(int*)((nint)self + 4), kg);
        return true;
    }

    /// <summary>
    /// Returns rn, the same name that CommandInitialize passes to ccf and ccg.
    /// </summary>
    internal static unsafe sbyte* CommandElementName()
    {
        return rn;
    }

    /// <summary>
    /// Forwards the attribute to ccj through the CXMLSAXObject view of self and returns its result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CommandOnAttribute(BELVEVEXXmlLegacyCommand* self, sbyte* szAttName, sbyte* szValue)
    {
        return ccj((CXMLSAXObject*)self, szAttName, szValue);
    }

    internal static unsafe void CommandOnError(BELVEVEXXmlLegacyCommand* self, sbyte* szMsg)
    {
        cck((CXMLSAXObject*)self, szMsg);
    }

    /// <summary>
    /// Uses the int at offset 4 with rn for both the ccf and ccg calls, and always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CommandInitialize(BELVEVEXXmlLegacyCommand* self)
    {
        ccf(*(int*)((nint)self + 4), rn);
        ccg(*(int*)((nint)self + 4), rn);
        return true;
    }

    /// <summary>
    /// Appends to the data vector with the same in-vector check and index recomputation as the
    /// other push-backs, growing through bai when full.
    /// </summary>
    internal static unsafe void DataVectorPushBack(std.cq* self, BELVEVEXObjectData** _Val)
    {
        void* slot;
        BELVEVEXObjectData** target;

        uint last = (uint)(*(int*)((nint)self + 4));

        bool inside;
        if (!((nuint)(nint)_Val >= (nuint)last) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        BELVEVEXObjectData** slotItem;
        if (inside)
        {
            // The index is computed before bai can run, so the later source address is based on
            // the first pointer bai leaves behind.
            nint index = (nint)_Val - *(int*)self >> 2;
            if ((int)last == *(int*)((nint)self + 8))
            {
                bai(self, 1u);
            }

            BELVEVEXObjectData** place;
            BELVEVEXObjectData** source = (BELVEVEXObjectData**)(index * 4 + *(int*)self);
            target = (BELVEVEXObjectData**)(*(int*)((nint)self + 4));
            place = target;

            bool constructed = false;

            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)place, (void*)target);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
        else
        {
            if ((int)last == *(int*)((nint)self + 8))
            {
                bai(self, 1u);
            }

            // For an outside value, the slot at last is read after any growth, and _Val is
            // dereferenced only at write time.
            slot = (void*)(*(int*)((nint)self + 4));
            slotItem = (BELVEVEXObjectData**)slot;

            bool stored = false;

            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)_Val;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                {
                    delete((void*)slotItem, slot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
    }

    /// <summary>
    /// Releases the whole block through single-argument delete; count is not used.
    /// </summary>
    internal static unsafe void DataDeallocate(std.cs* self, BELVEVEXObjectData** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Calls ccq on the address of each slot (first + index * 4) and then calls bah on the vector.
    /// A null or empty vector is left untouched, and bah is not called for it.
    /// </summary>
    internal static unsafe void DeleteDataVector(std.cq* vDest)
    {
        if (vDest != null)
        {
            uint first = (uint)(*(int*)vDest);
            uint index;
            uint last = (uint)(*(int*)((nint)vDest + 4));

            // first equal to last means the vector holds no elements.
            if ((byte)(first == last ? 1 : 0) == 0)
            {
                index = 0u;

                if (0u < (uint)((int)(last - first) >> 2))
                {
                    do
                    {
                        // first and the loop bound are re-read after every call, so the walk
                        // follows whatever first and last hold once ccq returns. With two elements
                        // starting at 0x3000, the calls receive 0x3000 and 0x3004.
                        ccq(index * 4u + first);
                        index = index + 1u;
                        first = (uint)(*(int*)vDest);
                    }
                    while (index < (uint)(*(int*)((nint)vDest + 4) - (int)first >> 2));
                }

                // Runs only for a vector that started non-empty, after every slot has been passed
                // to ccq.
                bah(vDest);
            }
        }
    }

    /// <summary>
    /// Uses the same memmove range copy as the other move-range helpers and returns _Ptr plus the
    /// bytes copied.
    /// </summary>
    internal static unsafe BELVEVEXObjectData** DataVectorMoveRange(std.cq* self, BELVEVEXObjectData** _First, BELVEVEXObjectData** _Last, BELVEVEXObjectData** _Ptr)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (BELVEVEXObjectData**)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// This and the following result handlers cast self to CXMLSAXObject and forward their
    /// arguments unchanged.
    /// </summary>
    internal static unsafe void CommandResultOnStartElement(BELVEVEXXmlLegacyCommandResult* self, sbyte* szElementName)
    {
        cch((CXMLSAXObject*)self, szElementName);
    }

    internal static unsafe void CommandResultOnEndElement(BELVEVEXXmlLegacyCommandResult* self, sbyte* szElementName)
    {
        cci((CXMLSAXObject*)self, szElementName);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CommandResultOnNodeValue(BELVEVEXXmlLegacyCommandResult* self, sbyte* szNodeName, sbyte* szValue)
    {
        // Node values go to ccy, and its result is returned unchanged.
        return ccy((CXMLSAXObject*)self, szNodeName, szValue);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CommandResultOnAttribute(BELVEVEXXmlLegacyCommandResult* self, sbyte* szAttName, sbyte* szValue)
    {
        return ccj((CXMLSAXObject*)self, szAttName, szValue);
    }

    internal static unsafe void CommandResultOnError(BELVEVEXXmlLegacyCommandResult* self, sbyte* szMsg)
    {
        cck((CXMLSAXObject*)self, szMsg);
    }

    /// <summary>
    /// Copies the set flag at offset 4 from obj. When the flag is set, obj's int is copied too.
    /// When it is clear, self's int becomes 0 instead of obj's stored value.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe bc* BcAssign(bc* self, bc* obj)
    {
        int* value, allocated;

        byte hasValue = *(byte*)((nint)obj + 4);
        *(byte*)((nint)self + 4) = hasValue;

        if (hasValue != 0)
        {
            *(int*)self = *(int*)obj;
        }
        else
        {
            // The zero is written into a freshly allocated 4-byte int, read into self, and then
            // released, so nothing stays allocated once the call ends.
            allocated = (int*)@new(4u);

            if (allocated != null)
            {
                *allocated = 0;
                value = allocated;
            }
            else
            {
                value = null;
            }

            *(int*)self = *value;

            delete((void*)value);
        }

        // Returns self so the assignment can be chained.
        return self;
    }

    /// <summary>
    /// Forwards the end element to cci through the CXMLSAXObject view of self.
    /// </summary>
    internal static unsafe void CommandsOnEndElement(BELVEVEXXmlLegacyCommands* self, sbyte* szElementName)
    {
        cci((CXMLSAXObject*)self, szElementName);
    }

    /// <summary>
    /// Returns ccy's result for the node value unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CommandsOnNodeValue(BELVEVEXXmlLegacyCommands* self, sbyte* szNodeName, sbyte* szValue)
    {
        return ccy((CXMLSAXObject*)self, szNodeName, szValue);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CommandsOnAttribute(BELVEVEXXmlLegacyCommands* self, sbyte* szAttName, sbyte* szValue)
    {
        return ccj((CXMLSAXObject*)self, szAttName, szValue);
    }

    internal static unsafe void CommandsOnError(BELVEVEXXmlLegacyCommands* self, sbyte* szMsg)
    {
        cck((CXMLSAXObject*)self, szMsg);
    }

    /// <summary>
    /// Unlike the fixed-name initializers, the name passed to ccf and ccg is the address self + 8.
    /// Whatever bytes the object holds there serve as the name.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CommandsInitialize(BELVEVEXXmlLegacyCommands* self)
    {
        BELVEVEXXmlLegacyCommands* name = (BELVEVEXXmlLegacyCommands*)((nint)self + 8);
        ccf(*(int*)((nint)self + 4), (sbyte*)name);
        ccg(*(int*)((nint)self + 4), (sbyte*)name);
        return true;
    }

    /// <summary>
    /// Appends to the command vector with the same two branches as the other push-backs, calling
    /// bbs when last equals the end of capacity.
    /// </summary>
    internal static unsafe void CommandVectorPushBack(std.bg* self, BELVEVEXObjectCommand** _Val)
    {
        void* slot;
        BELVEVEXObjectCommand** target;

        uint last = (uint)(*(int*)((nint)self + 4));

        bool inside;
        if (!((nuint)(nint)_Val >= (nuint)last) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        BELVEVEXObjectCommand** slotItem;
        if (inside)
        {
            // Keeping the index rather than _Val itself lets the copy find the element again after
            // bbs.
            nint index = (nint)_Val - *(int*)self >> 2;
            if ((int)last == *(int*)((nint)self + 8))
            {
                bbs(self, 1u);
            }

            BELVEVEXObjectCommand** place;
            BELVEVEXObjectCommand** source = (BELVEVEXObjectCommand**)(index * 4 + *(int*)self);
            target = (BELVEVEXObjectCommand**)(*(int*)((nint)self + 4));
            place = target;

            bool constructed = false;

            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)place, (void*)target);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
        else
        {
            if ((int)last == *(int*)((nint)self + 8))
            {
                bbs(self, 1u);
            }

            // The slot address comes from last after any growth. A null slot skips the write, but
            // the size still grows by one.
            slot = (void*)(*(int*)((nint)self + 4));
            slotItem = (BELVEVEXObjectCommand**)slot;

            bool stored = false;

            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)_Val;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                {
                    delete((void*)slotItem, slot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
    }

    /// <summary>
    /// Releases the block through single-argument delete regardless of count.
    /// </summary>
    internal static unsafe void CommandDeallocate(std.cy* self, BELVEVEXObjectCommand** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Calls cdc on every slot address and then calls bby on the vector, following the same null
    /// and empty guards as DeleteDataVector.
    /// </summary>
    internal static unsafe void DeleteCommandVector(std.bg* vDest)
    {
        if (vDest != null)
        {
            uint first = (uint)(*(int*)vDest);
            uint index;
            uint last = (uint)(*(int*)((nint)vDest + 4));

            if ((byte)(first == last ? 1 : 0) == 0)
            {
                index = 0u;

                if (0u < (uint)((int)(last - first) >> 2))
                {
                    do
                    {
                        // The slot address is rebuilt from a freshly read first on every pass, and
                        // the bound is recomputed from the current first and last.
                        cdc(index * 4u + first);
                        index = index + 1u;
                        first = (uint)(*(int*)vDest);
                    }
                    while (index < (uint)(*(int*)((nint)vDest + 4) - (int)first >> 2));
                }

                bby(vDest);
            }
        }
    }

    /// <summary>
    /// Copies whole 4-byte slots with memmove and returns the address just past the copied range.
    /// </summary>
    internal static unsafe BELVEVEXObjectCommand** CommandVectorMoveRange(std.bg* self, BELVEVEXObjectCommand** _First, BELVEVEXObjectCommand** _Last, BELVEVEXObjectCommand** _Ptr)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (BELVEVEXObjectCommand**)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Passes val and the address of the pointer field at offset 308 to ccp, so ccp can read or
    /// replace that field in place.
    /// </summary>
    internal static unsafe void DatasStoreValue(BELVEVEXXmlLegacyDatas* self, sbyte* val)
    {
        ccp(val, (sbyte**)((nint)self + 308));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DatasOnNodeValue(BELVEVEXXmlLegacyDatas* self, sbyte* szNodeName, sbyte* szValue)
    {
        // Node values go straight to ccy through the CXMLSAXObject view of self.
        return ccy((CXMLSAXObject*)self, szNodeName, szValue);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DatasOnAttribute(BELVEVEXXmlLegacyDatas* self, sbyte* szAttName, sbyte* szValue)
    {
        return ccj((CXMLSAXObject*)self, szAttName, szValue);
    }

    internal static unsafe void DatasOnError(BELVEVEXXmlLegacyDatas* self, sbyte* szMsg)
    {
        cck((CXMLSAXObject*)self, szMsg);
    }

    /// <summary>
    /// Registers the fixed name uu with ccf and then ccg, using the int at offset 4, and always
    /// returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DatasInitialize(BELVEVEXXmlLegacyDatas* self)
    {
        ccf(*(int*)((nint)self + 4), uu);
        ccg(*(int*)((nint)self + 4), uu);
        return true;
    }

    /// <summary>
    /// Tests the same offset-4 flag that BcAssign copies. GetIntValue does not check this flag
    /// itself.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BcIsSet(bc* self)
    {
        return *(byte*)((nint)self + 4) != 0;
    }

    /// <summary>
    /// When the first pointer is non-null, runs cad on the object viewed as a container base and
    /// then frees the block. The first, last and capacity pointers are zeroed in every case, so on
    /// an already empty vector only the zeroing happens.
    /// </summary>
    internal static unsafe void XmlPresetKeyVectorTidy(std.db* self)
    {
        if (*(int*)self != 0)
        {
            cad((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Appends to the preset key XML vector using the same in-vector handling as the other
    /// push-backs, calling bcr when the vector is full.
    /// </summary>
    internal static unsafe void XmlPresetKeyVectorPushBack(std.db* self, BELVEVEXXmlLegacyPresetKey** _Val)
    {
        void* slot;
        BELVEVEXXmlLegacyPresetKey** target;

        uint last = (uint)(*(int*)((nint)self + 4));

        bool inside;
        if (!((nuint)(nint)_Val >= (nuint)last) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        BELVEVEXXmlLegacyPresetKey** slotItem;
        if (inside)
        {
            // The index is computed before bcr, and the source is rebuilt from the first pointer
            // read afterwards.
            nint index = (nint)_Val - *(int*)self >> 2;
            if ((int)last == *(int*)((nint)self + 8))
            {
                bcr(self, 1u);
            }

            BELVEVEXXmlLegacyPresetKey** place;
            BELVEVEXXmlLegacyPresetKey** source = (BELVEVEXXmlLegacyPresetKey**)(index * 4 + *(int*)self);
            target = (BELVEVEXXmlLegacyPresetKey**)(*(int*)((nint)self + 4));
            place = target;

            bool constructed = false;

            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)place, (void*)target);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
        else
        {
            if ((int)last == *(int*)((nint)self + 8))
            {
                bcr(self, 1u);
            }

            slot = (void*)(*(int*)((nint)self + 4));
            slotItem = (BELVEVEXXmlLegacyPresetKey**)slot;

            bool stored = false;

            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)_Val;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                {
                    delete((void*)slotItem, slot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
    }

    /// <summary>
    /// Appends to the preset page vector, growing through bcs when last has reached the end of
    /// capacity.
    /// </summary>
    internal static unsafe void PresetPageVectorPushBack(std.dc* self, BELVEVEXObjectPresetPage** _Val)
    {
        void* slot;
        BELVEVEXObjectPresetPage** target;

        uint last = (uint)(*(int*)((nint)self + 4));

        bool inside;
        if (!((nuint)(nint)_Val >= (nuint)last) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        BELVEVEXObjectPresetPage** slotItem;
        if (inside)
        {
            nint index = (nint)_Val - *(int*)self >> 2;
            if ((int)last == *(int*)((nint)self + 8))
            {
                bcs(self, 1u);
            }

            BELVEVEXObjectPresetPage** place;
            BELVEVEXObjectPresetPage** source = (BELVEVEXObjectPresetPage**)(index * 4 + *(int*)self);
            target = (BELVEVEXObjectPresetPage**)(*(int*)((nint)self + 4));
            place = target;

            bool constructed = false;

            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)place, (void*)target);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
        else
        {
            if ((int)last == *(int*)((nint)self + 8))
            {
                bcs(self, 1u);
            }

            slot = (void*)(*(int*)((nint)self + 4));
            slotItem = (BELVEVEXObjectPresetPage**)slot;

            bool stored = false;

            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)_Val;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                {
                    delete((void*)slotItem, slot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
    }

    /// <summary>
    /// Appends to the preset key vector, growing through bct when last has reached the end of
    /// capacity.
    /// </summary>
    internal static unsafe void PresetKeyVectorPushBack(std.dd* self, BELVEVEXObjectPresetKey** _Val)
    {
        void* slot;
        BELVEVEXObjectPresetKey** target;

        uint last = (uint)(*(int*)((nint)self + 4));

        bool inside;
        if (!((nuint)(nint)_Val >= (nuint)last) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        BELVEVEXObjectPresetKey** slotItem;
        if (inside)
        {
            nint index = (nint)_Val - *(int*)self >> 2;
            if ((int)last == *(int*)((nint)self + 8))
            {
                bct(self, 1u);
            }

            BELVEVEXObjectPresetKey** place;
            BELVEVEXObjectPresetKey** source = (BELVEVEXObjectPresetKey**)(index * 4 + *(int*)self);
            target = (BELVEVEXObjectPresetKey**)(*(int*)((nint)self + 4));
            place = target;

            bool constructed = false;

            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)place, (void*)target);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
        else
        {
            if ((int)last == *(int*)((nint)self + 8))
            {
                bct(self, 1u);
            }

            slot = (void*)(*(int*)((nint)self + 4));
            slotItem = (BELVEVEXObjectPresetKey**)slot;

            bool stored = false;

            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)_Val;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                {
                    delete((void*)slotItem, slot);
                }
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
    }

    /// <summary>
    /// Releases the whole block; count is ignored.
    /// </summary>
    internal static unsafe void XmlPresetKeyDeallocate(std.de* self, BELVEVEXXmlLegacyPresetKey** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void PresetPageDeallocate(std.dg* self, BELVEVEXObjectPresetPage** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void PresetKeyDeallocate(std.dh* self, BELVEVEXObjectPresetKey** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Copies whole 4-byte slots with memmove and returns the end of the copied range; an empty
    /// range returns _Ptr.
    /// </summary>
    internal static unsafe BELVEVEXXmlLegacyPresetKey** XmlPresetKeyVectorMoveRange(std.db* self, BELVEVEXXmlLegacyPresetKey** _First, BELVEVEXXmlLegacyPresetKey** _Last, BELVEVEXXmlLegacyPresetKey** _Ptr)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (BELVEVEXXmlLegacyPresetKey**)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    internal static unsafe BELVEVEXObjectPresetPage** PresetPageVectorMoveRange(std.dc* self, BELVEVEXObjectPresetPage** _First, BELVEVEXObjectPresetPage** _Last, BELVEVEXObjectPresetPage** _Ptr)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (BELVEVEXObjectPresetPage**)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    internal static unsafe BELVEVEXObjectPresetKey** PresetKeyVectorMoveRange(std.dd* self, BELVEVEXObjectPresetKey** _First, BELVEVEXObjectPresetKey** _Last, BELVEVEXObjectPresetKey** _Ptr)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (BELVEVEXObjectPresetKey**)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// The delivery handlers forward to the shared cch, cci, ccj and cck routines through a
    /// CXMLSAXObject cast of self.
    /// </summary>
    internal static unsafe void DeliveryOnStartElement(BELVEVEXXmlLegacyDelivery* self, sbyte* szElementName)
    {
        cch((CXMLSAXObject*)self, szElementName);
    }

    internal static unsafe void DeliveryOnEndElement(BELVEVEXXmlLegacyDelivery* self, sbyte* szElementName)
    {
        cci((CXMLSAXObject*)self, szElementName);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DeliveryOnAttribute(BELVEVEXXmlLegacyDelivery* self, sbyte* szAttName, sbyte* szValue)
    {
        return ccj((CXMLSAXObject*)self, szAttName, szValue);
    }

    internal static unsafe void DeliveryOnError(BELVEVEXXmlLegacyDelivery* self, sbyte* szMsg)
    {
        cck((CXMLSAXObject*)self, szMsg);
    }

    /// <summary>
    /// Registers vn with ccf and ccg using the int at offset 4, and always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DeliveryInitialize(BELVEVEXXmlLegacyDelivery* self)
    {
        ccf(*(int*)((nint)self + 4), vn);
        ccg(*(int*)((nint)self + 4), vn);
        return true;
    }

    /// <summary>
    /// The device time handlers forward through the same CXMLSAXObject cast of self.
    /// </summary>
    internal static unsafe void DeviceTimeOnStartElement(BELVEVEXXmlLegacyDeviceTime* self, sbyte* szElementName)
    {
        cch((CXMLSAXObject*)self, szElementName);
    }

    internal static unsafe void DeviceTimeOnEndElement(BELVEVEXXmlLegacyDeviceTime* self, sbyte* szElementName)
    {
        cci((CXMLSAXObject*)self, szElementName);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DeviceTimeOnAttribute(BELVEVEXXmlLegacyDeviceTime* self, sbyte* szAttName, sbyte* szValue)
    {
        return ccj((CXMLSAXObject*)self, szAttName, szValue);
    }

    internal static unsafe void DeviceTimeOnError(BELVEVEXXmlLegacyDeviceTime* self, sbyte* szMsg)
    {
        cck((CXMLSAXObject*)self, szMsg);
    }

    /// <summary>
    /// Registers wl with ccf and then ccg, and always reports success.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DeviceTimeInitialize(BELVEVEXXmlLegacyDeviceTime* self)
    {
        ccf(*(int*)((nint)self + 4), wl);
        ccg(*(int*)((nint)self + 4), wl);
        return true;
    }

    /// <summary>
    /// Forwards the start element to cch, treating the discount object as a CXMLSAXObject.
    /// </summary>
    internal static unsafe void DiscountOnStartElement(BELVEVEXXmlLegacyDiscount* self, sbyte* szElementName)
    {
        cch((CXMLSAXObject*)self, szElementName);
    }
}
