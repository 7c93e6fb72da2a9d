// The native types the module's functions read by offset. BELVEVEX* and CMT* are one set of
// types under two names: the CMT names are declared, and each BELVEVEX name points at its twin.
global using BELVEVEXObjectCommand = CMTObjectCommand;
global using BELVEVEXObjectData = CMTObjectData;
global using BELVEVEXObjectPresetKey = CMTObjectPresetKey;
global using BELVEVEXObjectPresetPage = CMTObjectPresetPage;
global using BELVEVEXObjectScale = CMTObjectScale;
global using BELVEVEXObjectSetting = CMTObjectSetting;
global using BELVEVEXObjectTask = CMTObjectTask;
global using BELVEVEXScaleKeyScale = CMTScaleKeyScale;
global using BELVEVEXXmlLegacyAdvertisement = CMTXmlLegacyAdvertisement;
global using BELVEVEXXmlLegacyCommand = CMTXmlLegacyCommand;
global using BELVEVEXXmlLegacyCommandResult = CMTXmlLegacyCommandResult;
global using BELVEVEXXmlLegacyCommands = CMTXmlLegacyCommands;
global using BELVEVEXXmlLegacyDatas = CMTXmlLegacyDatas;
global using BELVEVEXXmlLegacyDelivery = CMTXmlLegacyDelivery;
global using BELVEVEXXmlLegacyDeviceTime = CMTXmlLegacyDeviceTime;
global using BELVEVEXXmlLegacyDiscount = CMTXmlLegacyDiscount;
global using BELVEVEXXmlLegacyPresetKey = CMTXmlLegacyPresetKey;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>The string: text inline in bytes 0-15 while the capacity at 20 is below 16, else an
    /// int heap address at 0; the size int at 16.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ao { }

    // Pointer vectors: first at 0, last at 4, end of capacity at 8, 4-byte elements.
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct be { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bf { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bg { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bh { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bi { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct cq { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct db { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dc { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dd { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dk { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dw { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dx { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dy { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ea { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ec { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ee { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eg { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eh { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ei { }

    // Iterators: the element address.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eb { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ed { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ef { }

    // Allocators and the iterator base: empty.
    internal struct bj { }
    internal struct bk { }
    internal struct cs { }
    internal struct cy { }
    internal struct de { }
    internal struct dg { }
    internal struct dh { }
    internal struct dl { }
    internal struct ej { }
    internal struct ek { }
    internal struct el { }
    internal struct em { }
    internal struct en { }
    internal struct eo { }
    internal struct ep { }
    internal struct eq { }
    internal struct er { }
    internal struct fc { }
    internal struct _Container_base0 { }
}

// Optional ints: the value at 0, the set flag byte at 4.
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aq { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct at { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bc { }
/// <summary>An EReturnCode int.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bb { }
/// <summary>Image info: an EImageType int at 0, a flag byte at 4.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ay { }

internal enum EReturnCode { }
internal enum EPluDateType { }
internal enum EImageType { }

/// <summary>
/// The base of every handler: at 4 the int address of its CXMLSAXParser, at 8 its element name
/// (260 bytes), at 0x10c its state (0 before its element opens, 1 while open, 2 once closed, -1
/// after an error).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CXMLSAXObject { }

/// <summary>
/// The parser a handler registers with: its start names (a std.dx) at 0, its end names (a std.dx)
/// at 12 and its last error message (a std.ao) at 24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct CXMLSAXParser { }

// Handlers: CXMLSAXObject first, then the fields their functions read.
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyAdvertisement { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyCommand { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyCommandResult { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyCommands { }
[StructLayout(LayoutKind.Sequential, Size = 0x138)] internal struct CMTXmlLegacyDatas { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyDelivery { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyDeviceTime { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyDiscount { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyETText { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyExtraText { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyFixedQuantity { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyHeadingFoot { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyItem { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyMemberPrice { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyPassword { }
[StructLayout(LayoutKind.Sequential, Size = 0x1a8)] internal struct CMTXmlLegacyPaymentMethod { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyPluDate { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyPluLabel { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyPluName { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyPluPrice { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyPresetDefinition { }
[StructLayout(LayoutKind.Sequential, Size = 0x168)] internal struct CMTXmlLegacyPresetKey { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyRunningMessage { }
[StructLayout(LayoutKind.Sequential, Size = 0x1c0)] internal struct CMTXmlLegacyScale { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyScaleResult { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacyScales { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacySetting { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacySettingResult { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacySettings { }
[StructLayout(LayoutKind.Sequential, Size = 0x110)] internal struct CMTXmlLegacySpecialPrice { }

// List elements: opaque.
internal struct CMTObjectCommand { }
internal struct CMTObjectData { }
internal struct CMTObjectDescription { }
internal struct CMTObjectETText { }
internal struct CMTObjectFixedQuantity { }
internal struct CMTObjectPluDate { }
internal struct CMTObjectPluImage { }
internal struct CMTObjectPluLabelFormatID { }
internal struct CMTObjectPluPrice { }
internal struct CMTObjectPluTareID { }
internal struct CMTObjectPresetPage { }
internal struct CMTObjectScale { }
internal struct CMTObjectSetting { }
internal struct CMTObjectTask { }
internal struct CMTScaleKeyScale { }
/// <summary>A preset key: its preset value, a bc, at 0.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CMTObjectPresetKey { }
/// <summary>
/// Connect parameters: three ints, at 0 (from cgj), 4 (from cgm) and 8 (from cgl).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CMTObjectConnectParams { }
