internal partial class Module1
{
    /// <summary>
    /// What the growth functions share: the new capacity, in elements, that makes room for count
    /// more 4-byte elements, the larger of size + count and capacity + capacity / 2.
    /// </summary>
    private static unsafe uint VectorGrownCapacity(void* vector, uint count)
    {
        uint first = (uint)(*(int*)vector);
        uint size = (uint)(*(int*)((nint)vector + 4)) - first >> 2;
        uint capacity = (uint)(*(int*)((nint)vector + 8)) - first >> 2;
        return System.Math.Max(size + count, capacity + capacity / 2u);
    }

    /// <summary>
    /// Points the vector at its new block: first at the block, last where the move ended, the
    /// end of the capacity capacity elements on.
    /// </summary>
    private static unsafe void VectorSetBlock(void* vector, void* block, void* last, uint capacity)
    {
        *(int*)vector = (int)block;
        *(int*)((nint)vector + 4) = (int)last;
        *(int*)((nint)vector + 8) = (int)block + (int)(capacity * 4u);
    }

    /// <summary>
    /// Growth of std.bf (ScaleKeyScaleVectorPushBack): a block from @new for the grown capacity,
    /// the elements moved with ScaleKeyScaleVectorMoveRange, the old block freed with
    /// ScaleKeyScaleDeallocate, which ignores its allocator and count.
    /// </summary>
    internal static unsafe void ayt(std.bf* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTScaleKeyScale** first = (CMTScaleKeyScale**)(*(int*)self);
        CMTScaleKeyScale** block = (CMTScaleKeyScale**)@new(capacity * 4u);
        VectorSetBlock(self, block, ScaleKeyScaleVectorMoveRange(self, first, (CMTScaleKeyScale**)(*(int*)((nint)self + 4)), block), capacity);
        ScaleKeyScaleDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.bi (ScaleVectorPushBack, PushBackScale): a block from @new for the grown
    /// capacity, the elements moved with ScaleVectorMoveRange, the old block freed with
    /// ScaleDeallocate, which ignores its allocator and count.
    /// </summary>
    internal static unsafe void ayu(std.bi* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectScale** first = (CMTObjectScale**)(*(int*)self);
        CMTObjectScale** block = (CMTObjectScale**)@new(capacity * 4u);
        VectorSetBlock(self, block, ScaleVectorMoveRange(self, first, (CMTObjectScale**)(*(int*)((nint)self + 4)), block), capacity);
        ScaleDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.cq (DataVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with DataVectorMoveRange, the old block freed with DataDeallocate, which
    /// ignores its allocator and count.
    /// </summary>
    internal static unsafe void bai(std.cq* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectData** first = (CMTObjectData**)(*(int*)self);
        CMTObjectData** block = (CMTObjectData**)@new(capacity * 4u);
        VectorSetBlock(self, block, DataVectorMoveRange(self, first, (CMTObjectData**)(*(int*)((nint)self + 4)), block), capacity);
        DataDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.bg (CommandVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with CommandVectorMoveRange, the old block freed with CommandDeallocate,
    /// which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bbs(std.bg* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectCommand** first = (CMTObjectCommand**)(*(int*)self);
        CMTObjectCommand** block = (CMTObjectCommand**)@new(capacity * 4u);
        VectorSetBlock(self, block, CommandVectorMoveRange(self, first, (CMTObjectCommand**)(*(int*)((nint)self + 4)), block), capacity);
        CommandDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.db (XmlPresetKeyVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with XmlPresetKeyVectorMoveRange, the old block freed with
    /// XmlPresetKeyDeallocate, which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bcr(std.db* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTXmlLegacyPresetKey** first = (CMTXmlLegacyPresetKey**)(*(int*)self);
        CMTXmlLegacyPresetKey** block = (CMTXmlLegacyPresetKey**)@new(capacity * 4u);
        VectorSetBlock(self, block, XmlPresetKeyVectorMoveRange(self, first, (CMTXmlLegacyPresetKey**)(*(int*)((nint)self + 4)), block), capacity);
        XmlPresetKeyDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.dc (PresetPageVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with PresetPageVectorMoveRange, the old block freed with
    /// PresetPageDeallocate, which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bcs(std.dc* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectPresetPage** first = (CMTObjectPresetPage**)(*(int*)self);
        CMTObjectPresetPage** block = (CMTObjectPresetPage**)@new(capacity * 4u);
        VectorSetBlock(self, block, PresetPageVectorMoveRange(self, first, (CMTObjectPresetPage**)(*(int*)((nint)self + 4)), block), capacity);
        PresetPageDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.dd (PresetKeyVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with PresetKeyVectorMoveRange, the old block freed with PresetKeyDeallocate,
    /// which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bct(std.dd* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectPresetKey** first = (CMTObjectPresetKey**)(*(int*)self);
        CMTObjectPresetKey** block = (CMTObjectPresetKey**)@new(capacity * 4u);
        VectorSetBlock(self, block, PresetKeyVectorMoveRange(self, first, (CMTObjectPresetKey**)(*(int*)((nint)self + 4)), block), capacity);
        PresetKeyDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.dk (ETTextVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with ETTextVectorCopy, the old block freed with ETTextAllocatorDeallocate,
    /// which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bfx(std.dk* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectETText** first = (CMTObjectETText**)(*(int*)self);
        CMTObjectETText** block = (CMTObjectETText**)@new(capacity * 4u);
        VectorSetBlock(self, block, ETTextVectorCopy(self, first, (CMTObjectETText**)(*(int*)((nint)self + 4)), block), capacity);
        ETTextAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.dw (FixedQuantityVectorPushBack): a block from @new for the grown capacity,
    /// the elements moved with FixedQuantityVectorCopy, the old block freed with
    /// FixedQuantityAllocatorDeallocate, which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bih(std.dw* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectFixedQuantity** first = (CMTObjectFixedQuantity**)(*(int*)self);
        CMTObjectFixedQuantity** block = (CMTObjectFixedQuantity**)@new(capacity * 4u);
        VectorSetBlock(self, block, FixedQuantityVectorCopy(self, first, (CMTObjectFixedQuantity**)(*(int*)((nint)self + 4)), block), capacity);
        FixedQuantityAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.dx (StringVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with StringVectorCopy, the old block freed with StringAllocatorDeallocate,
    /// which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bii(std.dx* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        sbyte** first = (sbyte**)(*(int*)self);
        sbyte** block = (sbyte**)@new(capacity * 4u);
        VectorSetBlock(self, block, StringVectorCopy(self, first, (sbyte**)(*(int*)((nint)self + 4)), block), capacity);
        StringAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.dy (PluPriceVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with UmovePluPrices, the old block freed with PluPriceAllocatorDeallocate,
    /// which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bij(std.dy* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectPluPrice** first = (CMTObjectPluPrice**)(*(int*)self);
        CMTObjectPluPrice** block = (CMTObjectPluPrice**)@new(capacity * 4u);
        VectorSetBlock(self, block, UmovePluPrices(self, first, (CMTObjectPluPrice**)(*(int*)((nint)self + 4)), block), capacity);
        PluPriceAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.ea (DescriptionVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with UmoveDescriptions, the old block freed with
    /// DescriptionAllocatorDeallocate, which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bik(std.ea* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectDescription** first = (CMTObjectDescription**)(*(int*)self);
        CMTObjectDescription** block = (CMTObjectDescription**)@new(capacity * 4u);
        VectorSetBlock(self, block, UmoveDescriptions(self, first, (CMTObjectDescription**)(*(int*)((nint)self + 4)), block), capacity);
        DescriptionAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.ec (PluDateVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with UmovePluDates, the old block freed with PluDateAllocatorDeallocate,
    /// which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bil(std.ec* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectPluDate** first = (CMTObjectPluDate**)(*(int*)self);
        CMTObjectPluDate** block = (CMTObjectPluDate**)@new(capacity * 4u);
        VectorSetBlock(self, block, UmovePluDates(self, first, (CMTObjectPluDate**)(*(int*)((nint)self + 4)), block), capacity);
        PluDateAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.ee (LabelFormatIdVectorPushBack): a block from @new for the grown capacity,
    /// the elements moved with UmovePluLabelFormatIds, the old block freed with
    /// LabelFormatIdAllocatorDeallocate, which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bim(std.ee* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectPluLabelFormatID** first = (CMTObjectPluLabelFormatID**)(*(int*)self);
        CMTObjectPluLabelFormatID** block = (CMTObjectPluLabelFormatID**)@new(capacity * 4u);
        VectorSetBlock(self, block, UmovePluLabelFormatIds(self, first, (CMTObjectPluLabelFormatID**)(*(int*)((nint)self + 4)), block), capacity);
        LabelFormatIdAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.eg (PluImageVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with UmovePluImages, the old block freed with PluImageAllocatorDeallocate,
    /// which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bin(std.eg* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectPluImage** first = (CMTObjectPluImage**)(*(int*)self);
        CMTObjectPluImage** block = (CMTObjectPluImage**)@new(capacity * 4u);
        VectorSetBlock(self, block, UmovePluImages(self, first, (CMTObjectPluImage**)(*(int*)((nint)self + 4)), block), capacity);
        PluImageAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.eh (PluTareIdVectorPushBack): a block from @new for the grown capacity, the
    /// elements moved with UmovePluTareIds, the old block freed with PluTareIdAllocatorDeallocate,
    /// which ignores its allocator and count.
    /// </summary>
    internal static unsafe void bio(std.eh* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectPluTareID** first = (CMTObjectPluTareID**)(*(int*)self);
        CMTObjectPluTareID** block = (CMTObjectPluTareID**)@new(capacity * 4u);
        VectorSetBlock(self, block, UmovePluTareIds(self, first, (CMTObjectPluTareID**)(*(int*)((nint)self + 4)), block), capacity);
        PluTareIdAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.ei (IntVectorPushBack): a block from @new for the grown capacity, the elements
    /// moved with UmoveInts, the old block freed with IntAllocatorDeallocate, which ignores its
    /// allocator and count.
    /// </summary>
    internal static unsafe void bip(std.ei* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        int* first = (int*)(*(int*)self);
        int* block = (int*)@new(capacity * 4u);
        VectorSetBlock(self, block, UmoveInts(self, first, (int*)(*(int*)((nint)self + 4)), block), capacity);
        IntAllocatorDeallocate(null, first, 0u);
    }

    /// <summary>
    /// Growth of std.bh (PushBackSetting): a block from @new for the grown capacity, the elements
    /// moved with UmoveSettings, the old block freed with DeallocateSetting, which ignores its
    /// allocator and count.
    /// </summary>
    internal static unsafe void bru(std.bh* self, uint count)
    {
        uint capacity = VectorGrownCapacity(self, count);
        CMTObjectSetting** first = (CMTObjectSetting**)(*(int*)self);
        CMTObjectSetting** block = (CMTObjectSetting**)@new(capacity * 4u);
        VectorSetBlock(self, block, UmoveSettings(self, first, (CMTObjectSetting**)(*(int*)((nint)self + 4)), block), capacity);
        DeallocateSetting(null, first, 0u);
    }

    // Clear, used by the delete-all functions: last = first, the block kept.

    internal static unsafe void bah(std.cq* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bby(std.bg* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bgd(std.dk* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bkg(std.dw* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bkh(std.dy* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bki(std.ea* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bkj(std.ec* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bkk(std.ee* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bkl(std.eg* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bqk(std.bf* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bqx(std.bi* self) => *(int*)((nint)self + 4) = *(int*)self;

    internal static unsafe void bsa(std.bh* self) => *(int*)((nint)self + 4) = *(int*)self;

    /// <summary>
    /// What the element deleters share: the slot's 4-byte element is deleted and the slot zeroed;
    /// an empty slot is left alone.
    /// </summary>
    private static unsafe void DeleteSlot(uint slot)
    {
        if (*(int*)slot != 0)
        {
            delete((void*)*(int*)slot);
            *(int*)slot = 0;
        }
    }

    // Element deleters, one for each delete-all function.

    internal static unsafe void ccq(uint slot) => DeleteSlot(slot);

    internal static unsafe void cdc(uint slot) => DeleteSlot(slot);

    internal static unsafe void ceb(uint slot) => DeleteSlot(slot);

    internal static unsafe void cem(uint slot) => DeleteSlot(slot);

    internal static unsafe void cfd(uint slot) => DeleteSlot(slot);

    internal static unsafe void cey(uint slot) => DeleteSlot(slot);

    internal static unsafe void cev(uint slot) => DeleteSlot(slot);

    internal static unsafe void cfb(uint slot) => DeleteSlot(slot);

    internal static unsafe void cer(uint slot) => DeleteSlot(slot);

    internal static unsafe void cgz(uint slot) => DeleteSlot(slot);

    internal static unsafe void chc(uint slot) => DeleteSlot(slot);

    internal static unsafe void chi(uint slot) => DeleteSlot(slot);

    /// <summary>
    /// Releases the vector's iterators before its block is freed (XmlPresetKeyVectorTidy).
    /// Nothing here keeps any, so the body is empty, as in a release build.
    /// </summary>
    internal static unsafe void cad(std._Container_base0* self)
    {
    }
}
