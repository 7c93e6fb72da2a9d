/*
 * Forwards SAX-style callbacks for several legacy XML element handler types to shared routines,
 * and provides append, end, dereference, bulk-delete, copy and release helpers for arrays of
 * 4-byte slots. The slots hold CMTObject pointers, sbyte strings or ints. Each handler callback
 * reinterprets its object pointer as CXMLSAXObject* and passes its arguments through unchanged.
 * Each Initialize reads the 32-bit word at offset 4 of the object and passes it, together with a
 * per-type static value, first to ccf and then to ccg. The array helpers read a header of three
 * 32-bit words: a start address at offset 0, an end address at offset 4, and a word at offset 8
 * that is compared against the end before appending. All addresses are cast to int and stepped by
 * 4, so these helpers assume 32-bit addresses and 4-byte slots.
 */
using Microsoft.VisualC;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>
	/// End-of-element callback for the legacy discount handler. The same forwarding shapes repeat
	/// for every legacy handler type below: end element goes to cci, attribute to ccj, error to cck
	/// and start element to cch.
	/// </summary>
	internal unsafe static void LegacyDiscountEndElement(CMTXmlLegacyDiscount* t, sbyte* szElementName)
	{
		// The handler pointer is reinterpreted as CXMLSAXObject* with no offset adjustment, so the
		// shared routine receives the same address.
		Module1.cci((CXMLSAXObject*)t, szElementName);
	}

	/// <summary>
	/// MarshalAs U1 makes the bool cross the managed/native boundary as a single byte rather than a
	/// 4-byte BOOL.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyDiscountAttribute(CMTXmlLegacyDiscount* t, sbyte* szAttName, sbyte* szValue)
	{
		// The result of ccj is returned untouched; this method does no filtering of the attribute
		// name or value of its own.
		return Module1.ccj((CXMLSAXObject*)t, szAttName, szValue);
	}

	/// <summary>
	/// Error callback: the message pointer is handed to cck unchanged.
	/// </summary>
	internal unsafe static void LegacyDiscountError(CMTXmlLegacyDiscount* t, sbyte* szMsg)
	{
		Module1.cck((CXMLSAXObject*)t, szMsg);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyDiscountInitialize(CMTXmlLegacyDiscount* t)
	{
		// Reads the 32-bit word at offset 4 of the handler object and passes it with the static wz
		// to ccf. The word is read again for the ccg call rather than kept in a local.
		Module1.ccf(*(int*)((IntPtr)((void*)t) + 4), Module1.wz);
		Module1.ccg(*(int*)((IntPtr)((void*)t) + 4), Module1.wz);
		// No result from ccf or ccg is inspected, so initialization always reports success.
		return true;
	}

	/// <summary>
	/// Start-element callback forwarded to cch; only some of the handler types in this file have
	/// one.
	/// </summary>
	internal unsafe static void LegacyETTextStartElement(CMTXmlLegacyETText* t, sbyte* szElementName)
	{
		Module1.cch((CXMLSAXObject*)t, szElementName);
	}

	internal unsafe static void LegacyETTextEndElement(CMTXmlLegacyETText* t, sbyte* szElementName)
	{
		Module1.cci((CXMLSAXObject*)t, szElementName);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyETTextAttribute(CMTXmlLegacyETText* t, sbyte* szAttName, sbyte* szValue)
	{
		return Module1.ccj((CXMLSAXObject*)t, szAttName, szValue);
	}

	internal unsafe static void LegacyETTextError(CMTXmlLegacyETText* t, sbyte* szMsg)
	{
		Module1.cck((CXMLSAXObject*)t, szMsg);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyETTextInitialize(CMTXmlLegacyETText* t)
	{
		// Same initialization shape as the discount handler, keyed on xm. LegacyETTextElementName
		// returns this same pointer, so the registered value and the reported element name are one
		// pointer.
		Module1.ccf(*(int*)((IntPtr)((void*)t) + 4), Module1.xm);
		Module1.ccg(*(int*)((IntPtr)((void*)t) + 4), Module1.xm);
		return true;
	}

	/// <summary>
	/// Returns the static xm pointer itself rather than a copy, so callers must not free or modify
	/// what it points to.
	/// </summary>
	internal unsafe static sbyte* LegacyETTextElementName()
	{
		return Module1.xm;
	}

	internal unsafe static void LegacyExtraTextEndElement(CMTXmlLegacyExtraText* t, sbyte* szElementName)
	{
		Module1.cci((CXMLSAXObject*)t, szElementName);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyExtraTextAttribute(CMTXmlLegacyExtraText* t, sbyte* szAttName, sbyte* szValue)
	{
		return Module1.ccj((CXMLSAXObject*)t, szAttName, szValue);
	}

	internal unsafe static void LegacyExtraTextError(CMTXmlLegacyExtraText* t, sbyte* szMsg)
	{
		Module1.cck((CXMLSAXObject*)t, szMsg);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyExtraTextInitialize(CMTXmlLegacyExtraText* t)
	{
		// Extra-text initialization follows the same order, ccf before ccg, keyed on za.
		Module1.ccf(*(int*)((IntPtr)((void*)t) + 4), Module1.za);
		Module1.ccg(*(int*)((IntPtr)((void*)t) + 4), Module1.za);
		return true;
	}

	/// <summary>
	/// Appends the 4-byte value at *_Val to the end of the array. It first checks whether _Val
	/// points into the array's own live range [start, end), because a value held there must be
	/// located again after bfx runs.
	/// </summary>
	internal unsafe static void ETTextVectorPushBack(std.dk* t, CMTObjectETText** _Val)
	{
		// The end address is captured before any bfx call. It is used both for the range test and
		// for the comparison against the offset-8 word.
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		// The value counts as inside when start <= _Val < end. Example: with start 0x1000 and end
		// 0x100C, _Val 0x1008 gives inside = 1, while _Val 0x100C (equal to end) gives 0.
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			// Keeps the element index rather than the pointer, so the source can be rebuilt from
			// the start word after bfx. With start 0x1000 and _Val 0x1008, index = 8 >> 2 = 2.
			int index = ((int)_Val - *(int*)t) >> 2;
			// bfx(t, 1) runs only when the captured end equals the offset-8 word. Otherwise the
			// value is written straight into the current end slot.
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bfx(t, 1U);
			}
			// Re-reads the start word, so the source reflects whatever bfx left in the header;
			// index 2 becomes start + 8.
			CMTObjectETText** source = (CMTObjectETText**)(index * 4 + *(int*)t);
			// The destination is the end slot as read after bfx, not the end value captured at
			// entry.
			CMTObjectETText** target = (CMTObjectETText**)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			// Outside case: the value lives elsewhere, so _Val itself is still dereferenced
			// directly after bfx.
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bfx(t, 1U);
			}
			// The target is the end address read after bfx. The 4 bytes at _Val are copied there,
			// and the end word then advances by one slot (4 bytes).
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			CMTObjectETText** target = (CMTObjectETText**)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *(int*)_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Releases the block at _Ptr through delete. Neither the allocator pointer nor the count
	/// argument affects the release.
	/// </summary>
	internal unsafe static void ETTextAllocatorDeallocate(std.dl* t, CMTObjectETText** _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Calls ceb with the address of each slot, then bgd on the header. A null header or an empty
	/// array (start equals end) does nothing at all, and bgd is not called in the empty case.
	/// </summary>
	internal unsafe static void ETTextVectorDeleteAll(std.dk* vDest)
	{
		if (vDest != null)
		{
			uint first = (uint)(*(int*)vDest);
			uint last = (uint)(*(int*)((IntPtr)((void*)vDest) + 4));
			if (first != last)
			{
				uint index = 0U;
				// The element count is (end - start) >> 2. Example: start 0x2000 and end 0x2010
				// give 4, so ceb receives 0x2000, 0x2004, 0x2008 and 0x200C.
				if (index < (uint)((int)(last - first) >> 2))
				{
					do
					{
						Module1.ceb(index * 4U + first);
						index += 1U;
						// Start is re-read after every ceb call, and the loop bound recomputes the
						// count from the current header words. The walk therefore follows the
						// header as ceb leaves it, not the values read on entry.
						first = (uint)(*(int*)vDest);
					}
					while (index < (uint)(*(int*)((IntPtr)((void*)vDest) + 4) - (int)first >> 2));
				}
				// bgd runs exactly once, after every slot has been passed to ceb, and only for a
				// non-empty array.
				Module1.bgd(vDest);
			}
		}
	}

	/// <summary>
	/// Moves the slots in [_First, _Last) to _Ptr and returns the address just past the last slot
	/// written.
	/// </summary>
	internal unsafe static CMTObjectETText** ETTextVectorCopy(std.dk* t, CMTObjectETText** _First, CMTObjectETText** _Last, CMTObjectETText** _Ptr)
	{
		// Rounds the distance down to whole 4-byte slots. Example: _First 0x3000 and _Last 0x300E
		// give 14 >> 2 = 3 slots, which is 12 bytes.
		uint byteCount = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		// memmove tolerates overlapping ranges and returns its destination, so the result is _Ptr
		// + byteCount; for example, _Ptr 0x4000 yields 0x400C.
		return (CMTObjectETText**)((int)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
	}

	/// <summary>
	/// Fixed-quantity handler callbacks follow the same forwarding pattern as the other legacy
	/// handlers.
	/// </summary>
	internal unsafe static void LegacyFixedQuantityStartElement(CMTXmlLegacyFixedQuantity* t, sbyte* szElementName)
	{
		Module1.cch((CXMLSAXObject*)t, szElementName);
	}

	internal unsafe static void LegacyFixedQuantityEndElement(CMTXmlLegacyFixedQuantity* t, sbyte* szElementName)
	{
		Module1.cci((CXMLSAXObject*)t, szElementName);
	}

	/// <summary>
	/// Node-value callback forwarded to ccy; among the handlers in this file, only the
	/// fixed-quantity type has one.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyFixedQuantityNodeValue(CMTXmlLegacyFixedQuantity* t, sbyte* szNodeName, sbyte* szValue)
	{
		return Module1.ccy((CXMLSAXObject*)t, szNodeName, szValue);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyFixedQuantityAttribute(CMTXmlLegacyFixedQuantity* t, sbyte* szAttName, sbyte* szValue)
	{
		return Module1.ccj((CXMLSAXObject*)t, szAttName, szValue);
	}

	internal unsafe static void LegacyFixedQuantityError(CMTXmlLegacyFixedQuantity* t, sbyte* szMsg)
	{
		Module1.cck((CXMLSAXObject*)t, szMsg);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyFixedQuantityInitialize(CMTXmlLegacyFixedQuantity* t)
	{
		// Fixed-quantity initialization keyed on zs, again ccf before ccg and always returning
		// true.
		Module1.ccf(*(int*)((IntPtr)((void*)t) + 4), Module1.zs);
		Module1.ccg(*(int*)((IntPtr)((void*)t) + 4), Module1.zs);
		return true;
	}

	/// <summary>
	/// Heading/foot handler: only attribute, error and initialize forwards appear here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyHeadingFootAttribute(CMTXmlLegacyHeadingFoot* t, sbyte* szAttName, sbyte* szValue)
	{
		return Module1.ccj((CXMLSAXObject*)t, szAttName, szValue);
	}

	internal unsafe static void LegacyHeadingFootError(CMTXmlLegacyHeadingFoot* t, sbyte* szMsg)
	{
		Module1.cck((CXMLSAXObject*)t, szMsg);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyHeadingFootInitialize(CMTXmlLegacyHeadingFoot* t)
	{
		// Heading/foot initialization keyed on aba.
		Module1.ccf(*(int*)((IntPtr)((void*)t) + 4), Module1.aba);
		Module1.ccg(*(int*)((IntPtr)((void*)t) + 4), Module1.aba);
		return true;
	}

	/// <summary>
	/// Item handler callbacks use the same ccj and cck forwards.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyItemAttribute(CMTXmlLegacyItem* t, sbyte* szAttName, sbyte* szValue)
	{
		return Module1.ccj((CXMLSAXObject*)t, szAttName, szValue);
	}

	internal unsafe static void LegacyItemError(CMTXmlLegacyItem* t, sbyte* szMsg)
	{
		Module1.cck((CXMLSAXObject*)t, szMsg);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LegacyItemInitialize(CMTXmlLegacyItem* t)
	{
		// Item initialization keyed on acd.
		Module1.ccf(*(int*)((IntPtr)((void*)t) + 4), Module1.acd);
		Module1.ccg(*(int*)((IntPtr)((void*)t) + 4), Module1.acd);
		return true;
	}

	/// <summary>
	/// Reads the first 32-bit word of t and returns it cast to EPluDateType. There is no range
	/// check, so any stored int comes back as-is.
	/// </summary>
	internal unsafe static EPluDateType PluDateGetType(at* t)
	{
		return (EPluDateType)(*(int*)t);
	}

	/// <summary>
	/// Fills _0 in place: the byte at offset 4 is set to 1 and the 32-bit image type from *_1 is
	/// copied to offset 0. Returns _0 so the call can be used as an expression.
	/// </summary>
	internal unsafe static ay* ImageInfoConstruct(ay* _0, EImageType* _1)
	{
		*(sbyte*)((IntPtr)((void*)_0) + 4) = 1;
		*(int*)_0 = *(int*)_1;
		return _0;
	}

	/// <summary>
	/// Same append logic as ETTextVectorPushBack, with bih called when the captured end equals the
	/// offset-8 word.
	/// </summary>
	internal unsafe static void FixedQuantityVectorPushBack(std.dw* t, CMTObjectFixedQuantity** _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			// The index path again re-derives the source after bih, since a value inside the array
			// is found through the start word.
			int index = ((int)_Val - *(int*)t) >> 2;
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bih(t, 1U);
			}
			CMTObjectFixedQuantity** source = (CMTObjectFixedQuantity**)(index * 4 + *(int*)t);
			CMTObjectFixedQuantity** target = (CMTObjectFixedQuantity**)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bih(t, 1U);
			}
			// For a value outside the array, the 4 bytes at _Val are copied into the end slot read
			// after bih.
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			CMTObjectFixedQuantity** target = (CMTObjectFixedQuantity**)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *(int*)_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Appends a string pointer. Only the 4-byte pointer is copied into the slot, never the
	/// characters it addresses, so the array shares those strings with the caller.
	/// </summary>
	internal unsafe static void StringVectorPushBack(std.dx* t, sbyte** _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			int index = ((int)_Val - *(int*)t) >> 2;
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				// bii plays the role bfx plays for the ETText array, and is called only when end
				// equals the offset-8 word.
				Module1.bii(t, 1U);
			}
			sbyte** source = (sbyte**)(index * 4 + *(int*)t);
			sbyte** target = (sbyte**)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bii(t, 1U);
			}
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			sbyte** target = (sbyte**)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *(int*)_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Price-array append, identical in shape, with bij called before writing when end equals the
	/// offset-8 word.
	/// </summary>
	internal unsafe static void PluPriceVectorPushBack(std.dy* t, CMTObjectPluPrice** _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			int index = ((int)_Val - *(int*)t) >> 2;
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bij(t, 1U);
			}
			CMTObjectPluPrice** source = (CMTObjectPluPrice**)(index * 4 + *(int*)t);
			CMTObjectPluPrice** target = (CMTObjectPluPrice**)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bij(t, 1U);
			}
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			CMTObjectPluPrice** target = (CMTObjectPluPrice**)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *(int*)_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Writes the array's end word (offset 4) into the iterator at _0 and returns _0. For an empty
	/// array this equals the start word.
	/// </summary>
	internal unsafe static std.eb* DescriptionVectorEnd(std.ea* t, std.eb* _0)
	{
		*(int*)_0 = *(int*)((IntPtr)((void*)t) + 4);
		return _0;
	}

	/// <summary>
	/// Description-array append, using bik when end equals the offset-8 word.
	/// </summary>
	internal unsafe static void DescriptionVectorPushBack(std.ea* t, CMTObjectDescription** _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			int index = ((int)_Val - *(int*)t) >> 2;
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bik(t, 1U);
			}
			CMTObjectDescription** source = (CMTObjectDescription**)(index * 4 + *(int*)t);
			CMTObjectDescription** target = (CMTObjectDescription**)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bik(t, 1U);
			}
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			CMTObjectDescription** target = (CMTObjectDescription**)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *(int*)_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Returns an iterator holding the date array's end word; it is written through _0, the same as
	/// the description variant.
	/// </summary>
	internal unsafe static std.ed* PluDateVectorEnd(std.ec* t, std.ed* _0)
	{
		*(int*)_0 = *(int*)((IntPtr)((void*)t) + 4);
		return _0;
	}

	/// <summary>
	/// Date-array append, using bil when end equals the offset-8 word.
	/// </summary>
	internal unsafe static void PluDateVectorPushBack(std.ec* t, CMTObjectPluDate** _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			int index = ((int)_Val - *(int*)t) >> 2;
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bil(t, 1U);
			}
			CMTObjectPluDate** source = (CMTObjectPluDate**)(index * 4 + *(int*)t);
			CMTObjectPluDate** target = (CMTObjectPluDate**)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bil(t, 1U);
			}
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			CMTObjectPluDate** target = (CMTObjectPluDate**)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *(int*)_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Label-format-ID end iterator, built the same way from offset 4 of the array header.
	/// </summary>
	internal unsafe static std.ef* LabelFormatIdVectorEnd(std.ee* t, std.ef* _0)
	{
		*(int*)_0 = *(int*)((IntPtr)((void*)t) + 4);
		return _0;
	}

	/// <summary>
	/// Label-format-ID append, using bim when end equals the offset-8 word.
	/// </summary>
	internal unsafe static void LabelFormatIdVectorPushBack(std.ee* t, CMTObjectPluLabelFormatID** _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			int index = ((int)_Val - *(int*)t) >> 2;
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bim(t, 1U);
			}
			CMTObjectPluLabelFormatID** source = (CMTObjectPluLabelFormatID**)(index * 4 + *(int*)t);
			CMTObjectPluLabelFormatID** target = (CMTObjectPluLabelFormatID**)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bim(t, 1U);
			}
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			CMTObjectPluLabelFormatID** target = (CMTObjectPluLabelFormatID**)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *(int*)_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Image-array append, using bin when end equals the offset-8 word.
	/// </summary>
	internal unsafe static void PluImageVectorPushBack(std.eg* t, CMTObjectPluImage** _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			int index = ((int)_Val - *(int*)t) >> 2;
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bin(t, 1U);
			}
			CMTObjectPluImage** source = (CMTObjectPluImage**)(index * 4 + *(int*)t);
			CMTObjectPluImage** target = (CMTObjectPluImage**)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bin(t, 1U);
			}
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			CMTObjectPluImage** target = (CMTObjectPluImage**)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *(int*)_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Dereferencing an iterator returns the address stored in its first word, i.e. a pointer to
	/// the slot, not the slot's contents.
	/// </summary>
	internal unsafe static CMTObjectPluDate** PluDateIteratorDereference(std.ed* t)
	{
		return (CMTObjectPluDate**)(*(int*)t);
	}

	/// <summary>
	/// Same single-word read for description iterators.
	/// </summary>
	internal unsafe static CMTObjectDescription** DescriptionIteratorDereference(std.eb* t)
	{
		return (CMTObjectDescription**)(*(int*)t);
	}

	/// <summary>
	/// Same single-word read for label-format-ID iterators.
	/// </summary>
	internal unsafe static CMTObjectPluLabelFormatID** LabelFormatIdIteratorDereference(std.ef* t)
	{
		return (CMTObjectPluLabelFormatID**)(*(int*)t);
	}

	/// <summary>
	/// Tare-ID append, using bio when end equals the offset-8 word.
	/// </summary>
	internal unsafe static void PluTareIdVectorPushBack(std.eh* t, CMTObjectPluTareID** _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			int index = ((int)_Val - *(int*)t) >> 2;
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bio(t, 1U);
			}
			CMTObjectPluTareID** source = (CMTObjectPluTareID**)(index * 4 + *(int*)t);
			CMTObjectPluTareID** target = (CMTObjectPluTareID**)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bio(t, 1U);
			}
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			CMTObjectPluTareID** target = (CMTObjectPluTareID**)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *(int*)_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Int variant of the append. The 4-byte value copied is the int itself, and an int that
	/// aliases an element of this same array takes the index path.
	/// </summary>
	internal unsafe static void IntVectorPushBack(std.ei* t, int* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)((void*)t) + 4));
		int inside;
		if ((uint)_Val >= last || (uint)(*(int*)t) > (uint)_Val)
		{
			inside = 0;
		}
		else
		{
			inside = 1;
		}
		if (inside != 0)
		{
			int index = ((int)_Val - *(int*)t) >> 2;
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bip(t, 1U);
			}
			// With start 0x5000 and _Val 0x5004, index is 1 and the source becomes start + 4 as
			// read after bip.
			int* source = (int*)(index * 4 + *(int*)t);
			int* target = (int*)(*(int*)((IntPtr)((void*)t) + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*target = *source;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, (void*)target);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
		else
		{
			if ((int)last == *(int*)((IntPtr)((void*)t) + 8))
			{
				Module1.bip(t, 1U);
			}
			void* slot = (void*)(*(int*)((IntPtr)((void*)t) + 4));
			int* target = (int*)slot;
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					*(int*)slot = *_Val;
					constructed = true;
				}
				else
				{
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)target, slot);
				}
			}
			*(int*)((IntPtr)((void*)t) + 4) = *(int*)((IntPtr)((void*)t) + 4) + 4;
		}
	}

	/// <summary>
	/// Each typed deallocate below passes _Ptr to delete; the allocator and count arguments are not
	/// used to size or route the release.
	/// </summary>
	internal unsafe static void FixedQuantityAllocatorDeallocate(std.ej* t, CMTObjectFixedQuantity** _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void StringAllocatorDeallocate(std.ek* t, sbyte** _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void PluPriceAllocatorDeallocate(std.el* t, CMTObjectPluPrice** _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void DescriptionAllocatorDeallocate(std.em* t, CMTObjectDescription** _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void PluDateAllocatorDeallocate(std.en* t, CMTObjectPluDate** _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void LabelFormatIdAllocatorDeallocate(std.eo* t, CMTObjectPluLabelFormatID** _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void PluImageAllocatorDeallocate(std.ep* t, CMTObjectPluImage** _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void PluTareIdAllocatorDeallocate(std.eq* t, CMTObjectPluTareID** _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static void IntAllocatorDeallocate(std.er* t, int* _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Fixed-quantity bulk delete: cem is called on each slot address, then bkg on the header, with
	/// the same null and empty guards as ETTextVectorDeleteAll.
	/// </summary>
	internal unsafe static void FixedQuantityVectorDeleteAll(std.dw* vDest)
	{
		if (vDest != null)
		{
			uint first = (uint)(*(int*)vDest);
			uint last = (uint)(*(int*)((IntPtr)((void*)vDest) + 4));
			if (first != last)
			{
				uint index = 0U;
				if (index < (uint)((int)(last - first) >> 2))
				{
					do
					{
						Module1.cem(index * 4U + first);
						index += 1U;
						// Start is refreshed after each cem call so later slot addresses follow
						// the current header.
						first = (uint)(*(int*)vDest);
					}
					while (index < (uint)(*(int*)((IntPtr)((void*)vDest) + 4) - (int)first >> 2));
				}
				Module1.bkg(vDest);
			}
		}
	}

	/// <summary>
	/// Price bulk delete pairs cfd per slot with a final bkh.
	/// </summary>
	internal unsafe static void PluPriceVectorDeleteAll(std.dy* vDest)
	{
		if (vDest != null)
		{
			uint first = (uint)(*(int*)vDest);
			uint last = (uint)(*(int*)((IntPtr)((void*)vDest) + 4));
			if (first != last)
			{
				uint index = 0U;
				if (index < (uint)((int)(last - first) >> 2))
				{
					do
					{
						Module1.cfd(index * 4U + first);
						index += 1U;
						first = (uint)(*(int*)vDest);
					}
					while (index < (uint)(*(int*)((IntPtr)((void*)vDest) + 4) - (int)first >> 2));
				}
				Module1.bkh(vDest);
			}
		}
	}

	/// <summary>
	/// Description bulk delete pairs cey per slot with a final bki.
	/// </summary>
	internal unsafe static void DescriptionVectorDeleteAll(std.ea* vDest)
	{
		if (vDest != null)
		{
			uint first = (uint)(*(int*)vDest);
			uint last = (uint)(*(int*)((IntPtr)((void*)vDest) + 4));
			if (first != last)
			{
				uint index = 0U;
				if (index < (uint)((int)(last - first) >> 2))
				{
					do
					{
						Module1.cey(index * 4U + first);
						index += 1U;
						first = (uint)(*(int*)vDest);
					}
					while (index < (uint)(*(int*)((IntPtr)((void*)vDest) + 4) - (int)first >> 2));
				}
				Module1.bki(vDest);
			}
		}
	}

	/// <summary>
	/// Date bulk delete pairs cev per slot with a final bkj.
	/// </summary>
	internal unsafe static void PluDateVectorDeleteAll(std.ec* vDest)
	{
		if (vDest != null)
		{
			uint first = (uint)(*(int*)vDest);
			uint last = (uint)(*(int*)((IntPtr)((void*)vDest) + 4));
			if (first != last)
			{
				uint index = 0U;
				if (index < (uint)((int)(last - first) >> 2))
				{
					do
					{
						Module1.cev(index * 4U + first);
						index += 1U;
						first = (uint)(*(int*)vDest);
					}
					while (index < (uint)(*(int*)((IntPtr)((void*)vDest) + 4) - (int)first >> 2));
				}
				Module1.bkj(vDest);
			}
		}
	}

	/// <summary>
	/// Label-format-ID bulk delete pairs cfb per slot with a final bkk.
	/// </summary>
	internal unsafe static void LabelFormatIdVectorDeleteAll(std.ee* vDest)
	{
		if (vDest != null)
		{
			uint first = (uint)(*(int*)vDest);
			uint last = (uint)(*(int*)((IntPtr)((void*)vDest) + 4));
			if (first != last)
			{
				uint index = 0U;
				if (index < (uint)((int)(last - first) >> 2))
				{
					do
					{
						Module1.cfb(index * 4U + first);
						index += 1U;
						first = (uint)(*(int*)vDest);
					}
					while (index < (uint)(*(int*)((IntPtr)((void*)vDest) + 4) - (int)first >> 2));
				}
				Module1.bkk(vDest);
			}
		}
	}

	/// <summary>
	/// Image bulk delete pairs cer per slot with a final bkl; no tare-ID or int variant appears
	/// here.
	/// </summary>
	internal unsafe static void PluImageVectorDeleteAll(std.eg* vDest)
	{
		if (vDest != null)
		{
			uint first = (uint)(*(int*)vDest);
			uint last = (uint)(*(int*)((IntPtr)((void*)vDest) + 4));
			if (first != last)
			{
				uint index = 0U;
				if (index < (uint)((int)(last - first) >> 2))
				{
					do
					{
						Module1.cer(index * 4U + first);
						index += 1U;
						first = (uint)(*(int*)vDest);
					}
					while (index < (uint)(*(int*)((IntPtr)((void*)vDest) + 4) - (int)first >> 2));
				}
				Module1.bkl(vDest);
			}
		}
	}

	/// <summary>
	/// Same slot-rounded memmove as ETTextVectorCopy, returning the address just past the copied
	/// range.
	/// </summary>
	internal unsafe static CMTObjectFixedQuantity** FixedQuantityVectorCopy(std.dw* t, CMTObjectFixedQuantity** _First, CMTObjectFixedQuantity** _Last, CMTObjectFixedQuantity** _Ptr)
	{
		uint byteCount = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		return (CMTObjectFixedQuantity**)((int)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
	}

	/// <summary>
	/// String-pointer copy: only the pointers move, so source and destination slots then refer to
	/// the same strings.
	/// </summary>
	internal unsafe static sbyte** StringVectorCopy(std.dx* t, sbyte** _First, sbyte** _Last, sbyte** _Ptr)
	{
		uint byteCount = (uint)((((int)_Last - (int)_First) >> 2) * 4);
		return (sbyte**)((int)Module1.memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
	}
}
