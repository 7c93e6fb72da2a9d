/*
 * Implements legacy XML element handlers and the pointer vectors they fill, working on raw object
 * memory through fixed byte offsets. Most handlers reinterpret their object as a CXMLSAXObject*
 * and forward to the shared routines cch, cci, ccj, cck or ccy. The Register methods pass the int
 * stored at offset 4, together with an element name, to ccf and then ccg. The PaymentMethod,
 * PresetKey and Scale end handlers first test whether the int at 0x10c equals 1; on a match they
 * update fields or call further routines, and then they forward to cci. The remaining helpers
 * treat a vector as 4-byte words at offsets 0, 4 and 8, which are compared as start, end and
 * capacity end: the Umove methods shift whole slots with memmove, the DeleteAll methods visit each
 * slot and then pass the vector to one more routine, and the PushBack methods grow a full vector
 * before appending.
 */
using System;
static partial class Module1
{
/// <summary>
/// Copies the pointer slots in [_First, _Last) to _Ptr and returns the address just past the last
/// slot written; the other Umove methods repeat this body for their own element types.
/// </summary>
internal static unsafe CMTObjectPluPrice** UmovePluPrices(std.dy* t, CMTObjectPluPrice** _First, CMTObjectPluPrice** _Last, CMTObjectPluPrice** _Ptr)
            {
                // The byte distance is shifted down to a slot count and multiplied back by 4, so
                // it is rounded down to whole 4-byte slots: _First 0x1000 and _Last 0x100C give 12
                // bytes, which is three slots.
                uint byteCount = (uint) (unchecked((int) (((nint) _Last - (nint) _First))) >> 2) * 4;
                // memmove tolerates overlapping source and destination, so a range can be shifted
                // within one buffer. Adding byteCount to the destination that memmove returns
                // gives _Ptr + 12 in the example above, and _Ptr itself when the range is empty.
                return (CMTObjectPluPrice**) ((nint) memmove((void*) _Ptr, (void*) _First, byteCount) + unchecked((int) byteCount));
            }
internal static unsafe CMTObjectDescription** UmoveDescriptions(std.ea* t, CMTObjectDescription** _First, CMTObjectDescription** _Last, CMTObjectDescription** _Ptr)
            {
                uint byteCount = (uint) (unchecked((int) (((nint) _Last - (nint) _First))) >> 2) * 4;
                return (CMTObjectDescription**) ((nint) memmove((void*) _Ptr, (void*) _First, byteCount) + unchecked((int) byteCount));
            }
internal static unsafe CMTObjectPluDate** UmovePluDates(std.ec* t, CMTObjectPluDate** _First, CMTObjectPluDate** _Last, CMTObjectPluDate** _Ptr)
            {
                uint byteCount = (uint) (unchecked((int) (((nint) _Last - (nint) _First))) >> 2) * 4;
                return (CMTObjectPluDate**) ((nint) memmove((void*) _Ptr, (void*) _First, byteCount) + unchecked((int) byteCount));
            }
internal static unsafe CMTObjectPluLabelFormatID** UmovePluLabelFormatIds(std.ee* t, CMTObjectPluLabelFormatID** _First, CMTObjectPluLabelFormatID** _Last, CMTObjectPluLabelFormatID** _Ptr)
            {
                uint byteCount = (uint) (unchecked((int) (((nint) _Last - (nint) _First))) >> 2) * 4;
                return (CMTObjectPluLabelFormatID**) ((nint) memmove((void*) _Ptr, (void*) _First, byteCount) + unchecked((int) byteCount));
            }
internal static unsafe CMTObjectPluImage** UmovePluImages(std.eg* t, CMTObjectPluImage** _First, CMTObjectPluImage** _Last, CMTObjectPluImage** _Ptr)
            {
                uint byteCount = (uint) (unchecked((int) (((nint) _Last - (nint) _First))) >> 2) * 4;
                return (CMTObjectPluImage**) ((nint) memmove((void*) _Ptr, (void*) _First, byteCount) + unchecked((int) byteCount));
            }
internal static unsafe CMTObjectPluTareID** UmovePluTareIds(std.eh* t, CMTObjectPluTareID** _First, CMTObjectPluTareID** _Last, CMTObjectPluTareID** _Ptr)
            {
                uint byteCount = (uint) (unchecked((int) (((nint) _Last - (nint) _First))) >> 2) * 4;
                return (CMTObjectPluTareID**) ((nint) memmove((void*) _Ptr, (void*) _First, byteCount) + unchecked((int) byteCount));
            }
/// <summary>
/// Same rounding and copy as UmovePluPrices, applied to int elements, which are also 4 bytes wide,
/// so the slot arithmetic is unchanged.
/// </summary>
internal static unsafe int* UmoveInts(std.ei* t, int* _First, int* _Last, int* _Ptr)
            {
                uint byteCount = (uint) (unchecked((int) (((nint) _Last - (nint) _First))) >> 2) * 4;
                return (int*) ((nint) memmove((void*) _Ptr, (void*) _First, byteCount) + unchecked((int) byteCount));
            }
/// <summary>
/// Reinterprets t as a CXMLSAXObject* and passes the element name to cch unchanged; the plain
/// Start, End, Attribute, Error and NodeValue handlers below follow this pattern with cch, cci,
/// ccj, cck and ccy respectively.
/// </summary>
internal static unsafe void MemberPriceStartElement(CMTXmlLegacyMemberPrice* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void MemberPriceEndElement(CMTXmlLegacyMemberPrice* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool MemberPriceAttribute(CMTXmlLegacyMemberPrice* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void MemberPriceError(CMTXmlLegacyMemberPrice* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
/// <summary>
/// Passes the int at offset 4 and the static name adq to ccf and then to ccg with identical
/// arguments, and returns true without checking either call; the Register methods below keep this
/// order.
/// </summary>
internal static unsafe bool MemberPriceRegister(CMTXmlLegacyMemberPrice* t)
            {
                ccf(*((int*) ((nint) t + 4)), adq);
                ccg(*((int*) ((nint) t + 4)), adq);
                return true;
            }
internal static unsafe void PasswordStartElement(CMTXmlLegacyPassword* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void PasswordEndElement(CMTXmlLegacyPassword* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool PasswordAttribute(CMTXmlLegacyPassword* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void PasswordError(CMTXmlLegacyPassword* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
/// <summary>
/// Same ccf-then-ccg sequence as MemberPriceRegister, with aej as the name.
/// </summary>
internal static unsafe bool PasswordRegister(CMTXmlLegacyPassword* t)
            {
                ccf(*((int*) ((nint) t + 4)), aej);
                ccg(*((int*) ((nint) t + 4)), aej);
                return true;
            }
internal static unsafe void PaymentMethodStartElement(CMTXmlLegacyPaymentMethod* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
/// <summary>
/// Unlike the plain end handlers, this one may first fill several fields from a pair of ints before
/// forwarding to cci.
/// </summary>
internal static unsafe void PaymentMethodEndElement(CMTXmlLegacyPaymentMethod* t, sbyte* szElementName)
            {
                // Nothing in this block runs unless the int at 0x10c is 1; the cci call at the end
                // is reached either way.
                if (*((int*) ((nint) t + 0x10c)) == 1)
                {
                    // The int at 420 (0x1A4) and the int at 416 (0x1A0) are matched as a pair.
                    // Each listed pair writes an int with a flag byte four bytes after it, the
                    // value-then-flag layout that PresetKeyGetValue reads at 0x160.
                    int paymentType = *((int*) ((nint) t + 420));
                    // Example: paymentType 2 with 3 at offset 416 sets the flag at 0x174 and
                    // stores 2 at 0x170. Pairs (3,6) and (2,8) also set the flag at 0x19C and
                    // store 1 or 0 at 0x198. A pair not listed leaves all four of those fields as
                    // they were.
                    if ((paymentType == 2) && (*((int*) ((nint) t + 416)) == 3))
                    {
                        *((sbyte*) ((nint) t + 0x174)) = 1;
                        *((int*) ((nint) t + 0x170)) = 2;
                    }
                    else if ((paymentType == 3) && (*((int*) ((nint) t + 416)) == 6))
                    {
                        *((sbyte*) ((nint) t + 0x174)) = 1;
                        *((int*) ((nint) t + 0x170)) = 0;
                        *((sbyte*) ((nint) t + 0x19c)) = 1;
                        *((int*) ((nint) t + 0x198)) = 1;
                    }
                    else if ((paymentType == 1) && (*((int*) ((nint) t + 416)) == 5))
                    {
                        *((sbyte*) ((nint) t + 0x174)) = 1;
                        *((int*) ((nint) t + 0x170)) = 1;
                    }
                    else if ((paymentType == 2) && (*((int*) ((nint) t + 416)) == 7))
                    {
                        *((sbyte*) ((nint) t + 0x174)) = 1;
                        *((int*) ((nint) t + 0x170)) = 4;
                    }
                    else if ((paymentType == 2) && (*((int*) ((nint) t + 416)) == 8))
                    {
                        *((sbyte*) ((nint) t + 0x174)) = 1;
                        *((int*) ((nint) t + 0x170)) = 0;
                        *((sbyte*) ((nint) t + 0x19c)) = 1;
                        *((int*) ((nint) t + 0x198)) = 0;
                    }
                    *((sbyte*) ((nint) t + 0x18d)) = 1;
                    *((sbyte*) ((nint) t + 0x18c)) = 1;
                }
                // The bytes at 0x18C and 0x18D are set to 1 whenever the 0x10c test passed,
                // whether or not a pair matched, and cci is called only after all of these writes.
                cci((CXMLSAXObject*) t, szElementName);
            }
internal static unsafe bool PaymentMethodAttribute(CMTXmlLegacyPaymentMethod* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void PaymentMethodError(CMTXmlLegacyPaymentMethod* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
/// <summary>
/// Unlike the other Register methods, the name passed to ccf and ccg is not a static pointer but
/// the address eight bytes into the object itself, so each object supplies its own name from its
/// own memory.
/// </summary>
internal static unsafe bool PaymentMethodRegister(CMTXmlLegacyPaymentMethod* t)
            {
                CMTXmlLegacyPaymentMethod* namePtr = (CMTXmlLegacyPaymentMethod*) ((nint) t + 8);
                ccf(*((int*) ((nint) t + 4)), (sbyte*) namePtr);
                ccg(*((int*) ((nint) t + 4)), (sbyte*) namePtr);
                return true;
            }
/// <summary>
/// Returns aft, the same pointer that PluDateRegister passes to ccf and ccg, so the name handed out
/// here matches the one registered.
/// </summary>
internal static unsafe sbyte* PluDateElementName() => 
            aft;
internal static unsafe void PluDateStartElement(CMTXmlLegacyPluDate* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void PluDateEndElement(CMTXmlLegacyPluDate* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool PluDateAttribute(CMTXmlLegacyPluDate* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void PluDateError(CMTXmlLegacyPluDate* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool PluDateRegister(CMTXmlLegacyPluDate* t)
            {
                ccf(*((int*) ((nint) t + 4)), aft);
                ccg(*((int*) ((nint) t + 4)), aft);
                return true;
            }
/// <summary>
/// Returns agf, the pointer PluLabelRegister also uses.
/// </summary>
internal static unsafe sbyte* PluLabelElementName() => 
            agf;
internal static unsafe void PluLabelStartElement(CMTXmlLegacyPluLabel* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void PluLabelEndElement(CMTXmlLegacyPluLabel* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool PluLabelAttribute(CMTXmlLegacyPluLabel* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void PluLabelError(CMTXmlLegacyPluLabel* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool PluLabelRegister(CMTXmlLegacyPluLabel* t)
            {
                ccf(*((int*) ((nint) t + 4)), agf);
                ccg(*((int*) ((nint) t + 4)), agf);
                return true;
            }
/// <summary>
/// Returns agy, the pointer PluNameRegister also uses.
/// </summary>
internal static unsafe sbyte* PluNameElementName() => 
            agy;
internal static unsafe void PluNameStartElement(CMTXmlLegacyPluName* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void PluNameEndElement(CMTXmlLegacyPluName* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool PluNameAttribute(CMTXmlLegacyPluName* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void PluNameError(CMTXmlLegacyPluName* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool PluNameRegister(CMTXmlLegacyPluName* t)
            {
                ccf(*((int*) ((nint) t + 4)), agy);
                ccg(*((int*) ((nint) t + 4)), agy);
                return true;
            }
/// <summary>
/// Returns ahl, the pointer PluPriceRegister also uses.
/// </summary>
internal static unsafe sbyte* PluPriceElementName() => 
            ahl;
internal static unsafe void PluPriceStartElement(CMTXmlLegacyPluPrice* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void PluPriceEndElement(CMTXmlLegacyPluPrice* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool PluPriceAttribute(CMTXmlLegacyPluPrice* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void PluPriceError(CMTXmlLegacyPluPrice* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool PluPriceRegister(CMTXmlLegacyPluPrice* t)
            {
                ccf(*((int*) ((nint) t + 4)), ahl);
                ccg(*((int*) ((nint) t + 4)), ahl);
                return true;
            }
/// <summary>
/// PresetDefinition forwards all of its events unchanged; its Register method passes aih.
/// </summary>
internal static unsafe void PresetDefinitionStartElement(CMTXmlLegacyPresetDefinition* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void PresetDefinitionEndElement(CMTXmlLegacyPresetDefinition* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
/// <summary>
/// Node values go to ccy, which is forwarded only by PresetDefinition, ScaleResult, Scales,
/// SettingResult and Settings among these handlers.
/// </summary>
internal static unsafe bool PresetDefinitionNodeValue(CMTXmlLegacyPresetDefinition* t, sbyte* szNodeName, sbyte* szValue) => 
            ccy((CXMLSAXObject*) t, szNodeName, szValue);
internal static unsafe bool PresetDefinitionAttribute(CMTXmlLegacyPresetDefinition* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void PresetDefinitionError(CMTXmlLegacyPresetDefinition* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool PresetDefinitionRegister(CMTXmlLegacyPresetDefinition* t)
            {
                ccf(*((int*) ((nint) t + 4)), aih);
                ccg(*((int*) ((nint) t + 4)), aih);
                return true;
            }
/// <summary>
/// This copies an optional int into __result, with the value at offset 0 and the flag byte at
/// offset 4. The source value is at 0x160 and its flag at 0x164: the same optional that
/// PresetKeyEndElement hands to cgd. It returns __result.
/// </summary>
internal static unsafe bc* PresetKeyGetValue(CMTXmlLegacyPresetKey* t, bc* __result)
            {
                int* value;
                // The flag byte is copied to the result whether or not it is set, so a caller can
                // test offset 4 of __result before trusting offset 0.
                byte hasValue = *((byte*) ((nint) t + 0x160 + 4));
                *((byte*) ((nint) __result + 4)) = hasValue;
                if (hasValue != 0)
                {
                    *((int*) __result) = *((int*) ((nint) t + 0x160));
                }
                else
                {
                    // With the flag clear, the value slot of __result is still written: a 4-byte
                    // block is allocated, set to 0, copied across and freed, so the result reads
                    // value 0 with flag 0.
                    int* allocated = (int*) @new(4u);
                    if (allocated != null)
                    {
                        *allocated = 0;
                        value = allocated;
                    }
                    else
                    {
                        value = null;
                    }
                    *((int*) __result) = *value;
                    // This delete pairs with the @new above, so the temporary block does not
                    // outlive the call.
                    delete((void*) value);
                }
                // Both branches return the caller's buffer, so the call can be used directly as an
                // expression.
                return __result;
            }
internal static unsafe void PresetKeyStartElement(CMTXmlLegacyPresetKey* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
/// <summary>
/// Hands a parsed optional value on to cgd at the close of the element, then forwards to cci like
/// the plain handlers.
/// </summary>
internal static unsafe void PresetKeyEndElement(CMTXmlLegacyPresetKey* t, sbyte* szElementName)
            {
                // The optional at 0x160 is handed on only when three tests all pass: the int at
                // 0x10c is 1, cce returns 0 for the element name against ait with its third
                // argument true, and the flag byte at 0x164 is set.
                if ((*((int*) ((nint) t + 0x10c)) == 1) && ((cce(szElementName, ait, true) == 0) && (*((byte*) ((nint) t + 0x164)) != 0)))
                {
                    // The int at 0x124 is read as an unsigned handle; a zero there skips cgd, so
                    // the value goes nowhere.
                    uint handle = (uint) (*((int*) ((nint) t + 0x124)));
                    if (handle != 0)
                    {
                        // cgd receives the address of the optional inside the object, so the value
                        // at 0x160 and its flag at 0x164 reach it together.
                        cgd(handle, (bc*) ((nint) t + 0x160));
                    }
                }
                // cci runs last on every path, after any cgd call.
                cci((CXMLSAXObject*) t, szElementName);
            }
internal static unsafe bool PresetKeyAttribute(CMTXmlLegacyPresetKey* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void PresetKeyError(CMTXmlLegacyPresetKey* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool PresetKeyRegister(CMTXmlLegacyPresetKey* t)
            {
                ccf(*((int*) ((nint) t + 4)), ait);
                ccg(*((int*) ((nint) t + 4)), ait);
                return true;
            }
/// <summary>
/// RunningMessage forwards all of its events unchanged; its Register method passes ajx.
/// </summary>
internal static unsafe void RunningMessageStartElement(CMTXmlLegacyRunningMessage* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void RunningMessageEndElement(CMTXmlLegacyRunningMessage* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool RunningMessageAttribute(CMTXmlLegacyRunningMessage* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void RunningMessageError(CMTXmlLegacyRunningMessage* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool RunningMessageRegister(CMTXmlLegacyRunningMessage* t)
            {
                ccf(*((int*) ((nint) t + 4)), ajx);
                ccg(*((int*) ((nint) t + 4)), ajx);
                return true;
            }
/// <summary>
/// Returns alk, the pointer ScaleRegister passes and ScaleEndElement compares against.
/// </summary>
internal static unsafe sbyte* ScaleElementName() => 
            alk;
internal static unsafe void ScaleEndElement(CMTXmlLegacyScale* t, sbyte* szElementName)
            {
                // Acts only when the int at 0x10c is 1 and cce returns 0 for the element name
                // against alk.
                if ((*((int*) ((nint) t + 0x10c)) == 1) && (cce(szElementName, alk, true) == 0))
                {
                    // The 4-byte word at 0x134 holds a CMTObjectConnectParams pointer; cgk gets
                    // the slot's address before the slot is overwritten, so it works on the
                    // pointer held there beforehand.
                    CMTXmlLegacyScale* connectParamsSlot = (CMTXmlLegacyScale*) ((nint) t + 0x134);
                    cgk((CMTObjectConnectParams**) connectParamsSlot);
                    // The result of cgj(0) is stored into the slot. cgm then gets the int at
                    // 0x1BC, and cgl gets the slot's contents together with the int at 440
                    // (0x1B8). Because cgl reads the pointer back from the slot, it must stay
                    // after the store.
                    CMTObjectConnectParams* objectConnectParamsPtr = cgj(0);
                    *((uint*) connectParamsSlot) = (uint) objectConnectParamsPtr;
                    cgm(objectConnectParamsPtr, *((int*) ((nint) t + 0x1bc)));
                    cgl(*((int*) connectParamsSlot), *((int*) ((nint) t + 440)));
                }
                // cci runs whether or not the block above ran.
                cci((CXMLSAXObject*) t, szElementName);
            }
internal static unsafe bool ScaleAttribute(CMTXmlLegacyScale* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void ScaleError(CMTXmlLegacyScale* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool ScaleRegister(CMTXmlLegacyScale* t)
            {
                ccf(*((int*) ((nint) t + 4)), alk);
                ccg(*((int*) ((nint) t + 4)), alk);
                return true;
            }
/// <summary>
/// Returns the static name pointer ami.
/// </summary>
internal static unsafe sbyte* ScaleResultElementName() => 
            ami;
internal static unsafe void ScaleResultStartElement(CMTXmlLegacyScaleResult* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void ScaleResultEndElement(CMTXmlLegacyScaleResult* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
/// <summary>
/// Forwards node values to ccy unchanged, like the other ScaleResult handlers forward to their
/// routines.
/// </summary>
internal static unsafe bool ScaleResultNodeValue(CMTXmlLegacyScaleResult* t, sbyte* szNodeName, sbyte* szValue) => 
            ccy((CXMLSAXObject*) t, szNodeName, szValue);
internal static unsafe bool ScaleResultAttribute(CMTXmlLegacyScaleResult* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void ScaleResultError(CMTXmlLegacyScaleResult* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
/// <summary>
/// Scales forwards its end, node value, attribute and error events unchanged; ScalesRegister passes
/// amt.
/// </summary>
internal static unsafe void ScalesEndElement(CMTXmlLegacyScales* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool ScalesNodeValue(CMTXmlLegacyScales* t, sbyte* szNodeName, sbyte* szValue) => 
            ccy((CXMLSAXObject*) t, szNodeName, szValue);
internal static unsafe bool ScalesAttribute(CMTXmlLegacyScales* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void ScalesError(CMTXmlLegacyScales* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool ScalesRegister(CMTXmlLegacyScales* t)
            {
                ccf(*((int*) ((nint) t + 4)), amt);
                ccg(*((int*) ((nint) t + 4)), amt);
                return true;
            }
/// <summary>
/// Visits each 4-byte slot of the vector, passing its address to cgz, and then passes the vector to
/// bqk. A null vector, or one whose start equals its end, is left untouched and bqk is not called.
/// </summary>
internal static unsafe void DeleteVectorItems(std.bf* vDest)
            {
                if (vDest != null)
                {
                    uint index;
                    // Offset 0 holds the start and offset 4 the end, both read as 32-bit
                    // addresses.
                    uint first = (uint) (*((int*) vDest));
                    uint last = (uint) (*((int*) ((nint) vDest + 4)));
                    if (first != last)
                    {
                        index = 0;
                        // The count is the byte distance shifted down by 2: start 0x2000 and end
                        // 0x200C give 3, so cgz receives 0x2000, 0x2004 and 0x2008.
                        if (0 < (uint) ((int) (last - first) >> 2))
                        {
                            do
                            {
                                cgz((index * 4) + first);
                                index += 1;
                                // Start and end are read again on each pass, so the loop follows
                                // the vector if cgz changes it, and the address of slot i is
                                // recomputed from the current start.
                                first = (uint) (*((int*) vDest));
                            }
                            while (index < (uint) ((*((int*) ((nint) vDest + 4)) - (int) first) >> 2));
                        }
                        // bqk runs once after the walk, even when the distance was under 4 bytes
                        // and no slot was visited.
                        bqk(vDest);
                    }
                }
            }
/// <summary>
/// Returns anm, the same pointer SettingRegister passes to ccf and ccg.
/// </summary>
internal static unsafe sbyte* SettingElementName() => 
            anm;
internal static unsafe void SettingEndElement(CMTXmlLegacySetting* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool SettingAttribute(CMTXmlLegacySetting* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void SettingError(CMTXmlLegacySetting* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool SettingRegister(CMTXmlLegacySetting* t)
            {
                ccf(*((int*) ((nint) t + 4)), anm);
                ccg(*((int*) ((nint) t + 4)), anm);
                return true;
            }
/// <summary>
/// Appends the pointer at _Val to the vector, calling ayu with 1 when the end word has reached the
/// capacity word at offset 8.
/// </summary>
internal static unsafe void PushBackScale(std.bi* t, CMTObjectScale** _Val)
            {
                uint last = (uint) (*((int*) ((nint) t + 4)));
                int isInside = 0;
                // Tests whether _Val points inside the live range [start, end); such an address
                // needs the index path below, because the source lies in the vector's own storage.
                if (((nuint) _Val < last) && ((nuint) _Val >= (uint) (*((int*) t))))
                {
                    isInside = 1;
                }
                // Both branches finish by advancing the end word by 4 bytes, which is one slot,
                // after the copy.
                if (isInside != 0)
                {
                    // The position is saved as an index before ayu can run, and the source is
                    // rebuilt from the start read afterwards. For example, _Val at 0x3004 with
                    // start 0x3000 gives index 1, so the copy comes from the current start plus 4
                    // even if ayu moves the slots.
                    nint index = ((nint) _Val - *((int*) t)) >> 2;
                    if ((int) last == *((int*) ((nint) t + 8)))
                    {
                        ayu(t, 1u);
                    }
                    CMTObjectScale** source = (CMTObjectScale**) ((index * 4) + *((int*) t));
                    // The destination is the end word read after any growth, which is the first
                    // free slot.
                    CMTObjectScale** slot = (CMTObjectScale**) (*((int*) ((nint) t + 4)));
                    bool constructed = false;
                    // The finally block calls delete on the slot only when constructed is still
                    // false, that is, when the copy did not finish.
                    try
                    {
                        if (slot != null)
                        {
                            *((int*) slot) = *((int*) source);
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete((void*) slot, (void*) slot);
                        }
                    }
                    *((int*) ((nint) t + 4)) = *((int*) ((nint) t + 4)) + 4;
                }
                else
                {
                    // For a value outside the vector no index is saved, and _Val is read directly
                    // after any growth.
                    if ((int) last == *((int*) ((nint) t + 8)))
                    {
                        ayu(t, 1u);
                    }
                    CMTObjectScale** slot = (CMTObjectScale**) (*((int*) ((nint) t + 4)));
                    bool constructed = false;
                    try
                    {
                        if (slot != null)
                        {
                            *((int*) slot) = *((int*) _Val);
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete((void*) slot, (void*) slot);
                        }
                    }
                    *((int*) ((nint) t + 4)) = *((int*) ((nint) t + 4)) + 4;
                }
            }
/// <summary>
/// Same walk as DeleteVectorItems over a vector of scale pointers, with chc called per slot and bqx
/// called once afterwards.
/// </summary>
internal static unsafe void DeleteAllScales(std.bi* vDest)
            {
                if (vDest != null)
                {
                    uint index;
                    uint first = (uint) (*((int*) vDest));
                    uint last = (uint) (*((int*) ((nint) vDest + 4)));
                    if (first != last)
                    {
                        index = 0;
                        if (0 < (uint) ((int) (last - first) >> 2))
                        {
                            do
                            {
                                chc((index * 4) + first);
                                index += 1;
                                first = (uint) (*((int*) vDest));
                            }
                            while (index < (uint) ((*((int*) ((nint) vDest + 4)) - (int) first) >> 2));
                        }
                        bqx(vDest);
                    }
                }
            }
/// <summary>
/// SettingResult forwards all of its events unchanged; its name pointer aoi is returned by
/// SettingResultElementName.
/// </summary>
internal static unsafe void SettingResultStartElement(CMTXmlLegacySettingResult* t, sbyte* szElementName) => 
            cch((CXMLSAXObject*) t, szElementName);
internal static unsafe void SettingResultEndElement(CMTXmlLegacySettingResult* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool SettingResultNodeValue(CMTXmlLegacySettingResult* t, sbyte* szNodeName, sbyte* szValue) => 
            ccy((CXMLSAXObject*) t, szNodeName, szValue);
internal static unsafe bool SettingResultAttribute(CMTXmlLegacySettingResult* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void SettingResultError(CMTXmlLegacySettingResult* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe sbyte* SettingResultElementName() => 
            aoi;
/// <summary>
/// Settings forwards its end, node value, attribute and error events unchanged; SettingsRegister
/// passes aov.
/// </summary>
internal static unsafe void SettingsEndElement(CMTXmlLegacySettings* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool SettingsNodeValue(CMTXmlLegacySettings* t, sbyte* szNodeName, sbyte* szValue) => 
            ccy((CXMLSAXObject*) t, szNodeName, szValue);
internal static unsafe bool SettingsAttribute(CMTXmlLegacySettings* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void SettingsError(CMTXmlLegacySettings* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
internal static unsafe bool SettingsRegister(CMTXmlLegacySettings* t)
            {
                ccf(*((int*) ((nint) t + 4)), aov);
                ccg(*((int*) ((nint) t + 4)), aov);
                return true;
            }
/// <summary>
/// Same append logic as PushBackScale, for setting pointers, with bru as the routine called when
/// the vector is full.
/// </summary>
internal static unsafe void PushBackSetting(std.bh* t, CMTObjectSetting** _Val)
            {
                uint last = (uint) (*((int*) ((nint) t + 4)));
                int isInside = 0;
                if (((nuint) _Val < last) && ((nuint) _Val >= (uint) (*((int*) t))))
                {
                    isInside = 1;
                }
                if (isInside != 0)
                {
                    // As in PushBackScale, the index is taken before bru can run, so the source is
                    // found again from the start read afterwards.
                    nint index = ((nint) _Val - *((int*) t)) >> 2;
                    if ((int) last == *((int*) ((nint) t + 8)))
                    {
                        bru(t, 1u);
                    }
                    CMTObjectSetting** source = (CMTObjectSetting**) ((index * 4) + *((int*) t));
                    CMTObjectSetting** slot = (CMTObjectSetting**) (*((int*) ((nint) t + 4)));
                    bool constructed = false;
                    try
                    {
                        if (slot != null)
                        {
                            *((int*) slot) = *((int*) source);
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete((void*) slot, (void*) slot);
                        }
                    }
                    *((int*) ((nint) t + 4)) = *((int*) ((nint) t + 4)) + 4;
                }
                else
                {
                    if ((int) last == *((int*) ((nint) t + 8)))
                    {
                        bru(t, 1u);
                    }
                    // This branch types the slot as void* but writes the same 4-byte word that the
                    // inside branch writes.
                    void* slot = (void*) (*((int*) ((nint) t + 4)));
                    bool constructed = false;
                    try
                    {
                        if (slot != null)
                        {
                            *((int*) slot) = *((int*) _Val);
                        }
                        constructed = true;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            delete(slot, slot);
                        }
                    }
                    *((int*) ((nint) t + 4)) = *((int*) ((nint) t + 4)) + 4;
                }
            }
/// <summary>
/// Releases the block at _Ptr through delete as a single allocation.
/// </summary>
internal static unsafe void DeallocateSetting(std.fc* t, CMTObjectSetting** _Ptr, uint count)
            {
                delete((void*) _Ptr);
            }
/// <summary>
/// Same walk again over setting pointers, with chi called per slot and bsa called once at the end.
/// </summary>
internal static unsafe void DeleteAllSettings(std.bh* vDest)
            {
                if (vDest != null)
                {
                    uint index;
                    uint first = (uint) (*((int*) vDest));
                    uint last = (uint) (*((int*) ((nint) vDest + 4)));
                    if (first != last)
                    {
                        index = 0;
                        if (0 < (uint) ((int) (last - first) >> 2))
                        {
                            do
                            {
                                chi((index * 4) + first);
                                index += 1;
                                first = (uint) (*((int*) vDest));
                            }
                            while (index < (uint) ((*((int*) ((nint) vDest + 4)) - (int) first) >> 2));
                        }
                        bsa(vDest);
                    }
                }
            }
/// <summary>
/// Same memmove-based shift, rounded down to whole slots, as the Umove methods at the top of the
/// file, here for setting pointers.
/// </summary>
internal static unsafe CMTObjectSetting** UmoveSettings(std.bh* t, CMTObjectSetting** _First, CMTObjectSetting** _Last, CMTObjectSetting** _Ptr)
            {
                uint byteCount = (uint) (unchecked((int) (((nint) _Last - (nint) _First))) >> 2) * 4;
                return (CMTObjectSetting**) ((nint) memmove((void*) _Ptr, (void*) _First, byteCount) + unchecked((int) byteCount));
            }
/// <summary>
/// SpecialPrice forwards its end, attribute and error events unchanged.
/// </summary>
internal static unsafe void SpecialPriceEndElement(CMTXmlLegacySpecialPrice* t, sbyte* szElementName) => 
            cci((CXMLSAXObject*) t, szElementName);
internal static unsafe bool SpecialPriceAttribute(CMTXmlLegacySpecialPrice* t, sbyte* szAttName, sbyte* szValue) => 
            ccj((CXMLSAXObject*) t, szAttName, szValue);
internal static unsafe void SpecialPriceError(CMTXmlLegacySpecialPrice* t, sbyte* szMsg) => 
            cck((CXMLSAXObject*) t, szMsg);
/// <summary>
/// Passes the int at offset 4 with aph to ccf and then ccg, and returns true.
/// </summary>
internal static unsafe bool SpecialPriceRegister(CMTXmlLegacySpecialPrice* t)
            {
                ccf(*((int*) ((nint) t + 4)), aph);
                ccg(*((int*) ((nint) t + 4)), aph);
                return true;
            }
}
