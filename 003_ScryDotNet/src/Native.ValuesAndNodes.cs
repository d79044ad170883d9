/*
 * Raw-memory helpers over native value and node layouts. Tag-checked getters read the alternative
 * byte at offset 24 of a variant and return the variant's own address as the requested type, or
 * call ThrowBadVariantAccess. Unchecked casts do the same reinterpretation with no check. Assign
 * and move wrappers pass their operands to CopyValueBase or MoveValueBuffer. Two-word handles keep
 * an address at offset 0 and a counter word at offset 4: release passes a nonzero counter to
 * ReleaseSharedCount, and move copies both words and then zeroes the source. Containers are set up
 * by an Init method, read through Get...Count or Get...Item, and freed by the matching Destroy
 * method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ScryDotNet;
using std;

internal partial class Native {
    /// <summary>
    /// Accepts only tag 4 in the byte at offset 24. The short is stored at the start of the
    /// variant, so the variant pointer itself is returned, reinterpreted.
    /// </summary>
    internal static unsafe short* GetShortFromVariant(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 4:
                return (short*)_Var;
        }
        // Reached for every tag other than 4. If ThrowBadVariantAccess returns instead of
        // throwing, the caller gets null, so a caller that dereferences the result depends on that
        // call throwing.
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Has no tag check. The bool storage is reinterpreted in place, so the caller must already
    /// know that the stored alternative is a short.
    /// </summary>
    internal static unsafe short* ShortFromBoolStorage(BoolStorage* _Obj) {
        return (short*)_Obj;
    }

    /// <summary>
    /// Accepts only tag 8. A variant whose byte at offset 24 holds 7 fails here but passes
    /// GetULongFromVariant.
    /// </summary>
    internal static unsafe long* GetLongFromVariant(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 8:
                return (long*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Has the same tag test and result as GetLongFromVariant. Only the method name differs, so
    /// both work for callers that hold either kind of reference.
    /// </summary>
    internal static unsafe long* GetLongFromVariantConst(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 8:
                return (long*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Reinterprets bool storage as a long without reading any tag. The caller must know the
    /// alternative.
    /// </summary>
    internal static unsafe long* LongFromBoolStorage(BoolStorage* _Obj) {
        return (long*)_Obj;
    }

    /// <summary>
    /// Returns the source address unchanged, typed as long*.
    /// </summary>
    internal static unsafe long* LongFromLongSource(LongSource* _Obj) {
        return (long*)_Obj;
    }

    /// <summary>
    /// Accepts only tag 2 for the signed byte alternative and otherwise goes to
    /// ThrowBadVariantAccess.
    /// </summary>
    internal static unsafe sbyte* GetSByteFromVariant(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 2:
                return (sbyte*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Has the same check on tag 2 as GetSByteFromVariant.
    /// </summary>
    internal static unsafe sbyte* GetSByteFromVariantConst(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 2:
                return (sbyte*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Reinterprets the storage as a signed byte with no tag check.
    /// </summary>
    internal static unsafe sbyte* SByteFromBoolStorage(BoolStorage* _Obj) {
        return (sbyte*)_Obj;
    }

    /// <summary>
    /// Accepts only tag 12. The string object starts at offset 0 of the variant, so the string
    /// header and the tag byte at offset 24 share the same block.
    /// </summary>
    internal static unsafe NarrowString* GetStringFromVariant(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 12:
                return (NarrowString*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Has the same test on tag 12 as GetStringFromVariant.
    /// </summary>
    internal static unsafe NarrowString* GetStringFromVariantConst(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 12:
                return (NarrowString*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Views bool storage as a string without validation. The caller must know that tag 12 is
    /// active.
    /// </summary>
    internal static unsafe NarrowString* StringFromBoolStorage(BoolStorage* _Obj) {
        return (NarrowString*)_Obj;
    }

    /// <summary>
    /// Returns the long source address retyped as a string pointer.
    /// </summary>
    internal static unsafe NarrowString* StringFromLongSource(LongSource* _Obj) {
        return (NarrowString*)_Obj;
    }

    /// <summary>
    /// Accepts only tag 15 and returns the variant start as a list-base node, the two-word handle
    /// form used by ReleaseUnrealObjectNode.
    /// </summary>
    internal static unsafe UnrealObjectNode* GetListBaseFromVariant(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 15:
                return (UnrealObjectNode*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Has the same test on tag 15 as GetListBaseFromVariant.
    /// </summary>
    internal static unsafe UnrealObjectNode* GetListBaseFromVariantConst(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 15:
                return (UnrealObjectNode*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Reinterprets the storage as a list-base node with no tag check.
    /// </summary>
    internal static unsafe UnrealObjectNode* ListBaseFromBoolStorage(BoolStorage* _Obj) {
        return (UnrealObjectNode*)_Obj;
    }

    /// <summary>
    /// Returns the source address unchanged as a list-base node.
    /// </summary>
    internal static unsafe UnrealObjectNode* ListBaseFromLongSource(LongSource* _Obj) {
        return (UnrealObjectNode*)_Obj;
    }

    /// <summary>
    /// Accepts only tag 16, the highest tag value checked in this class. The array handle is read
    /// from offset 0.
    /// </summary>
    internal static unsafe ArrayValue* GetArrayFromVariant(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 16:
                return (ArrayValue*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Has the same test on tag 16 as GetArrayFromVariant.
    /// </summary>
    internal static unsafe ArrayValue* GetArrayFromVariantConst(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 16:
                return (ArrayValue*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Reinterprets bool storage as an array value without consulting the tag.
    /// </summary>
    internal static unsafe ArrayValue* ArrayFromBoolStorage(BoolStorage* _Obj) {
        return (ArrayValue*)_Obj;
    }

    /// <summary>
    /// Returns the array handle's address as an ArrayValue. GetArrayValue performs the same cast.
    /// </summary>
    internal static unsafe ArrayValue* ArrayFromArrayHandle(ArrayHandle* _Obj) {
        return (ArrayValue*)_Obj;
    }

    /// <summary>
    /// Accepts only tag 3. Tag 4 selects the signed short instead.
    /// </summary>
    internal static unsafe ushort* GetUShortFromVariant(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 3:
                return (ushort*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Has the same test on tag 3 as GetUShortFromVariant.
    /// </summary>
    internal static unsafe ushort* GetUShortFromVariantConst(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 3:
                return (ushort*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Reinterprets the storage as an unsigned short with no check.
    /// </summary>
    internal static unsafe ushort* UShortFromBoolStorage(BoolStorage* _Obj) {
        return (ushort*)_Obj;
    }

    /// <summary>
    /// Accepts only tag 5 for the unsigned int alternative.
    /// </summary>
    internal static unsafe uint* GetUIntFromVariant(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 5:
                return (uint*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Has the same test on tag 5 as GetUIntFromVariant.
    /// </summary>
    internal static unsafe uint* GetUIntFromVariantConst(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 5:
                return (uint*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Reinterprets the storage as an unsigned int with no check.
    /// </summary>
    internal static unsafe uint* UIntFromBoolStorage(BoolStorage* _Obj) {
        return (uint*)_Obj;
    }

    /// <summary>
    /// Accepts only tag 7. Tag 8, one higher, selects the signed long.
    /// </summary>
    internal static unsafe ulong* GetULongFromVariant(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 7:
                return (ulong*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Has the same test on tag 7 as GetULongFromVariant.
    /// </summary>
    internal static unsafe ulong* GetULongFromVariantConst(Variant* _Var) {
        switch (*(byte*)((nint)_Var + 24))
        {
            case 7:
                return (ulong*)_Var;
        }
        ThrowBadVariantAccess();
        return null;
    }

    /// <summary>
    /// Reinterprets the storage as an unsigned long with no check.
    /// </summary>
    internal static unsafe ulong* ULongFromBoolStorage(BoolStorage* _Obj) {
        return (ulong*)_Obj;
    }

    /// <summary>
    /// Copies the leading 32-bit word directly and copies the value part that begins 8 bytes in
    /// through CopyValueBase. Bytes 4 to 7 of self keep whatever they held before.
    /// </summary>
    [SpecialName]
    internal static unsafe _UnrealValue* AssignUnrealValue(_UnrealValue* self, _UnrealValue* other) {
        *(int*)self = *(int*)other;
        // Offset 8 matches the 1*8 offset applied to other, so the two value parts line up.
        ValueBase*  value = (ValueBase*)((nint)self + 8);
        CopyValueBase(value, (ValueBase*)((nint)other + 1*8));
        return self;
    }

    /// <summary>
    /// Treats the whole variant as a ValueBase starting at offset 0 and lets CopyValueBase copy it,
    /// tag byte included. Returns self so calls can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe Variant* AssignVariant(Variant* self, Variant* other) {
        CopyValueBase((ValueBase*)self, (ValueBase*)other);
        return self;
    }

    /// <summary>
    /// Has the same delegation as AssignVariant, applied to the ValueCopy view.
    /// </summary>
    [SpecialName]
    internal static unsafe ValueCopy* AssignValueCopy(ValueCopy* self, ValueCopy* other) {
        CopyValueBase((ValueBase*)self, (ValueBase*)other);
        return self;
    }

    /// <summary>
    /// Passes its operands to CopyValueBase rather than MoveValueBuffer, so it copies rather than
    /// moves.
    /// </summary>
    [SpecialName]
    internal static unsafe ValueMove* AssignValueMove(ValueMove* self, ValueMove* other) {
        CopyValueBase((ValueBase*)self, (ValueBase*)other);
        return self;
    }

    /// <summary>
    /// Copies through CopyValueBase, like the other assign wrappers.
    /// </summary>
    [SpecialName]
    internal static unsafe ValueBuffer* AssignValueBuffer(ValueBuffer* self, ValueBuffer* other) {
        CopyValueBase((ValueBase*)self, (ValueBase*)other);
        return self;
    }

    /// <summary>
    /// Has the same layout as AssignUnrealValue, but the part at offset 8 goes through
    /// MoveValueBuffer. The leading word of other is copied and left as it was.
    /// </summary>
    internal static unsafe _UnrealValue* MoveUnrealValue(_UnrealValue* self, _UnrealValue* other) {
        *(int*)self = *(int*)other;
        ValueBuffer*  value = (ValueBuffer*)((nint)self + 8);
        MoveValueBuffer(value, (ValueBuffer*)((nint)other + 1*8));
        return self;
    }

    /// <summary>
    /// Moves the variant as a ValueBuffer starting at offset 0. Any effect on other is decided by
    /// MoveValueBuffer.
    /// </summary>
    internal static unsafe Variant* MoveVariant(Variant* self, Variant* other) {
        MoveValueBuffer((ValueBuffer*)self, (ValueBuffer*)other);
        return self;
    }

    /// <summary>
    /// Has the same move delegation as MoveVariant, for the ValueCopy view.
    /// </summary>
    internal static unsafe ValueCopy* MoveValueCopy(ValueCopy* self, ValueCopy* other) {
        MoveValueBuffer((ValueBuffer*)self, (ValueBuffer*)other);
        return self;
    }

    /// <summary>
    /// Has the same move delegation, for the ValueMove view.
    /// </summary>
    internal static unsafe ValueMove* MoveValueMove(ValueMove* self, ValueMove* other) {
        MoveValueBuffer((ValueBuffer*)self, (ValueBuffer*)other);
        return self;
    }

    /// <summary>
    /// Performs a plain numeric cast. Each value keeps its number, so it maps to whichever
    /// UnityScriptTypeEnum member shares that number, or to an unnamed value if none does.
    /// </summary>
    internal static UnityScriptTypeEnum ToScriptTypeEnum(Il2CppTypeEnum il2CppType) {
        return (UnityScriptTypeEnum)il2CppType;
    }

    /// <summary>
    /// Uses the same numeric cast for the other source enum. No translation table is involved.
    /// </summary>
    internal static UnityScriptTypeEnum ToScriptTypeEnum(MonoTypeEnum monoType) {
        return (UnityScriptTypeEnum)monoType;
    }

    /// <summary>
    /// Zeroes the first two 32-bit words, bytes 0 to 7. Anything beyond offset 8 is left untouched.
    /// </summary>
    internal static unsafe DxBuffer* InitDxBuffer(DxBuffer* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes the same two header words as InitDxBuffer.
    /// </summary>
    internal static unsafe NodePairHolderAlt* InitNodePairHolderAlt(NodePairHolderAlt* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Hands the same object to DestroyMapNodes in two typed views, node holder and header, so the
    /// map header sits at offset 0.
    /// </summary>
    internal static unsafe void DestroyFlagPair(FlagPair* self) {
        DestroyMapNodes((MapNodeHolder*)self, (MapHeader*)self);
    }

    /// <summary>
    /// Passes self as both leaf holder and tree header to DestroyMapLeaves. DestroyStlValue tears
    /// down the same layout the same way.
    /// </summary>
    internal static unsafe void DestroyMapContainer(MapContainer* self) {
        DestroyMapLeaves((MapLeafHolder*)self, (MapTreeHeader*)self);
    }

    /// <summary>
    /// The byte at offset 4 is the engaged flag. ResetNodeRef runs only when that flag is nonzero,
    /// so an empty optional's first four bytes are never treated as a reference.
    /// </summary>
    internal static unsafe void DestroyOptionalRefA(OptionalRefA* self) {
        if (*(byte*)((nint)self + 4) != 0) {
            ResetNodeRef((NodeRefHolder*)self);
        }
    }

    /// <summary>
    /// Applies the same flag-gated reset as DestroyOptionalRefA.
    /// </summary>
    internal static unsafe void DestroyOptionalRefB(OptionalRefB* self) {
        if (*(byte*)((nint)self + 4) != 0) {
            ResetNodeRef((NodeRefHolder*)self);
        }
    }

    /// <summary>
    /// Applies the same engaged-flag check at offset 4 before ResetNodeRef.
    /// </summary>
    internal static unsafe void DestroyOptionalRefC(OptionalRefC* self) {
        if (*(byte*)((nint)self + 4) != 0) {
            ResetNodeRef((NodeRefHolder*)self);
        }
    }

    /// <summary>
    /// Applies the same flag-gated reset.
    /// </summary>
    internal static unsafe void DestroyOptionalRefD(OptionalRefD* self) {
        if (*(byte*)((nint)self + 4) != 0) {
            ResetNodeRef((NodeRefHolder*)self);
        }
    }

    /// <summary>
    /// Applies the same flag-gated reset.
    /// </summary>
    internal static unsafe void DestroyOptionalRefE(OptionalRefE* self) {
        if (*(byte*)((nint)self + 4) != 0) {
            ResetNodeRef((NodeRefHolder*)self);
        }
    }

    /// <summary>
    /// Clears the address word and the counter word, leaving an empty handle that ReleaseClassNode
    /// skips because the counter is 0.
    /// </summary>
    internal static unsafe ClassNode* InitClassNode(ClassNode* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes the two header words, like InitNodePairHolderAlt.
    /// </summary>
    internal static unsafe NodePairHolder* InitNodePairHolder(NodePairHolder* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Passes self in two views to DestroyListNodes. DestroyNodeListHead does the same for the head
    /// type.
    /// </summary>
    internal static unsafe void DestroyNodeList(NodeList* self) {
        DestroyListNodes((ListNodeHolder*)self, (NodeListHeader*)self);
    }

    /// <summary>
    /// Uses the same DestroyListLeaves call as DestroyNodeTreeRoot, with self viewed as both holder
    /// and allocator.
    /// </summary>
    internal static unsafe void DestroyLeafList(LeafList* self) {
        DestroyListLeaves((ListLeafHolder*)self, (StlAllocatorVt*)self);
    }

    /// <summary>
    /// Uses the same teardown as DestroyFqList, passing self to DestroyTreeNodes in two views.
    /// </summary>
    internal static unsafe void DestroyFqContainer(FqContainer* self) {
        DestroyTreeNodes((StlNodeTo*)self, (FqHead*)self);
    }

    /// <summary>
    /// Delegates all setup to InitMyNode on the same memory and returns self.
    /// </summary>
    internal static unsafe MwNode* InitMwNode(MwNode* self) {
        InitMyNode((MyNode*)self);
        return self;
    }

    /// <summary>
    /// Reads the first 32-bit word as an address and adds 16. For a stored address of 0x1000, the
    /// value pointer is 0x1010.
    /// </summary>
    internal static unsafe MxValue* GetMwValue(MwNode* self) {
        return (MxValue*)(*(int*)self + 16);
    }

    /// <summary>
    /// Copies through CopyFqAssign with both containers viewed as FqList. The count at offset 4 is
    /// read through GetFqCount.
    /// </summary>
    internal static unsafe FqContainer* AssignFqContainer(FqContainer* self, FqContainer* _Right) {
        CopyFqAssign((FqList*)self, (FqList*)_Right);
        return self;
    }

    /// <summary>
    /// Zeroes both words before calling CreateTreeHead01, then stores the returned head address in
    /// word 0. The count at offset 4 stays 0.
    /// </summary>
    internal static unsafe FqContainer* InitFqContainer(FqContainer* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)CreateTreeHead01((FqHead*)self);
        return self;
    }

    /// <summary>
    /// Returns the second word, the element count, as unsigned.
    /// </summary>
    internal static unsafe uint GetFqCount(FqList* self) {
        return (uint)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Passes self as both node holder and header to DestroyTreeNodes, like DestroyFqContainer.
    /// </summary>
    internal static unsafe void DestroyFqList(FqList* self) {
        DestroyTreeNodes((StlNodeTo*)self, (FqHead*)self);
    }

    /// <summary>
    /// The first word is an owned address, where 0 means nothing is owned. When it is set, the
    /// block 4 bytes into the object is destroyed first, then the 16-byte object is freed.
    /// </summary>
    internal static unsafe void DestroyArgHolder(ArgHolder* self) {
        UnrealPropertyType*  holder = null;
        uint  raw = (uint)*(int*)self;
        if (raw != 0)
        {
            holder = (UnrealPropertyType*)(void*)raw;
            DestroyNodeBlock((NodeBlockWrapper*)((nint)holder + 4));
            delete((void*)holder, 16);
        }
    }

    /// <summary>
    /// Forwards to EmplaceString and drops the returned pointer.
    /// </summary>
    internal static unsafe void PushString(NaMap* self, NarrowString* _Val) {
        EmplaceString(self, _Val);
    }

    /// <summary>
    /// Compares the word at offset 4 (current end) with the word at offset 8 (capacity end). When
    /// they differ there is room and AppendString adds in place. When they are equal,
    /// GrowAndInsertString receives the offset-4 word.
    /// </summary>
    internal static unsafe NarrowString* EmplaceString(NaMap* self, NarrowString* value) {
        uint  raw = (uint)*(int*)((nint)self + 4);
        if ((int)raw != *(int*)((nint)self + 8))
        {
            return AppendString(self, value);
        }
        int  size = (int)raw;
        // A freshly initialized map has 0 at both offsets 4 and 8, so the first push takes this
        // growth path.
        return GrowAndInsertString(self, size, value);
    }

    /// <summary>
    /// Releases the storage through FreeNaMap.
    /// </summary>
    internal static unsafe void DestroyNaMap(NaMap* self) {
        FreeNaMap(self);
    }

    /// <summary>
    /// Zeroes all three words (start, end and capacity end), so the count is 0 and there is no
    /// capacity.
    /// </summary>
    internal static unsafe NaMap* InitNaMap(NaMap* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Each element is 8 bytes, so the element address is the base in word 0 plus _Pos*8. For base
    /// 0x2000 and _Pos 3, that is 0x2018. No bounds check is made.
    /// </summary>
    internal static unsafe ClassNode* GetAllocatorItem(AllocatorView* self, uint _Pos) {
        return (ClassNode*)((int)(_Pos * 8) + *(int*)self);
    }

    /// <summary>
    /// Subtraction binds tighter than the shift, so the count is (end minus begin) divided by 8.
    /// For begin 0x2000 and end 0x2028, the count is 40 &gt;&gt; 3 = 5.
    /// </summary>
    internal static unsafe uint GetAllocatorCount(AllocatorView* self) {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 3);
    }

    /// <summary>
    /// Frees the vector storage through FreeAllocatorView.
    /// </summary>
    internal static unsafe void DestroyAllocatorView(AllocatorView* self) {
        FreeAllocatorView(self);
    }

    /// <summary>
    /// Delegates setup to InitNeNode on the same memory.
    /// </summary>
    internal static unsafe NcNode* InitNcNode(NcNode* self) {
        InitNeNode((NeNode*)self);
        return self;
    }

    /// <summary>
    /// Returns the address in word 0 plus 16, the same pattern as GetMwValue.
    /// </summary>
    internal static unsafe NdValueRef* GetNcValue(NcNode* self) {
        return (NdValueRef*)(*(int*)self + 16);
    }

    /// <summary>
    /// Delegates setup to InitNhNode.
    /// </summary>
    internal static unsafe NfNode* InitNfNode(NfNode* self) {
        InitNhNode((NhNode*)self);
        return self;
    }

    /// <summary>
    /// Returns the address in word 0 plus 16.
    /// </summary>
    internal static unsafe NgValue* GetNfValue(NfNode* self) {
        return (NgValue*)(*(int*)self + 16);
    }

    /// <summary>
    /// A zero first word means nothing is owned. Otherwise DestroyScene runs on the object before
    /// its 36 bytes are freed.
    /// </summary>
    internal static unsafe void DestroyNodeRefSource(NodeRefSource* self) {
        Il2CppUnityScene*  scene = null;
        uint  raw = (uint)*(int*)self;
        if (raw != 0)
        {
            scene = (Il2CppUnityScene*)(void*)raw;
            DestroyScene(scene);
            delete((void*)scene, 36);
        }
    }

    /// <summary>
    /// Calls ThrowBadOptionalAccess when the flag byte at offset 4 is 0. Otherwise it returns the
    /// stored reference, which starts at offset 0.
    /// </summary>
    internal static unsafe NodeRefHolder* GetOptionalRefValue(OptionalRefA* self) {
        if (*(byte*)((nint)self + 4) == 0) {
            ThrowBadOptionalAccess();
        }
        return (NodeRefHolder*)self;
    }

    /// <summary>
    /// Reads the engaged flag at offset 4. Any nonzero byte counts as true, and the result is
    /// marshalled as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasOptionalRefValue(OptionalRefA* self) {
        return *(byte*)((nint)self + 4) != 0;
    }

    /// <summary>
    /// Applies the same flag-gated ResetNodeRef as the other optional destroy methods.
    /// </summary>
    internal static unsafe void DestroyOptionalRefF(OptionalRefF* self) {
        if (*(byte*)((nint)self + 4) != 0) {
            ResetNodeRef((NodeRefHolder*)self);
        }
    }

    /// <summary>
    /// Uses 8-byte elements: the base address in word 0 plus _Pos*8, with no range check.
    /// </summary>
    internal static unsafe GameObjectNode* GetEdItem(GameObjectNodeVector* self, uint _Pos) {
        return (GameObjectNode*)((int)(_Pos * 8) + *(int*)self);
    }

    /// <summary>
    /// Returns (end minus begin) &gt;&gt; 3, the number of 8-byte elements.
    /// </summary>
    internal static unsafe uint GetEdCount(GameObjectNodeVector* self) {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 3);
    }

    /// <summary>
    /// Frees the storage through FreeEdVector.
    /// </summary>
    internal static unsafe void DestroyEdVector(GameObjectNodeVector* self) {
        FreeEdVector(self);
    }

    /// <summary>
    /// Same 8-byte indexing: position 2 lands 16 bytes past the base.
    /// </summary>
    internal static unsafe EcNode* GetEntryItem(EntryAllocator* self, uint _Pos) {
        return (EcNode*)((int)(_Pos * 8) + *(int*)self);
    }

    /// <summary>
    /// Returns the element count computed from the begin and end words.
    /// </summary>
    internal static unsafe uint GetEntryCount(EntryAllocator* self) {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 3);
    }

    /// <summary>
    /// Frees the storage through FreeEntryAllocator.
    /// </summary>
    internal static unsafe void DestroyEntryAllocator(EntryAllocator* self) {
        FreeEntryAllocator(self);
    }

    /// <summary>
    /// Skips a zero address. Otherwise DestroyUnityObject runs before the 28-byte block is freed.
    /// </summary>
    internal static unsafe void DestroyDequeNodeRef(DequeNodeRef* self) {
        Il2CppUnityGameObject*  gameObject = null;
        uint  raw = (uint)*(int*)self;
        if (raw != 0)
        {
            gameObject = (Il2CppUnityGameObject*)(void*)raw;
            DestroyUnityObject((Il2CppUnityObject*)gameObject);
            delete((void*)gameObject, 28);
        }
    }

    /// <summary>
    /// Skips a zero address. Otherwise ReleaseObject runs before the 52-byte block is freed.
    /// </summary>
    internal static unsafe void DestroyObjectHolder(ObjectHolder* self) {
        Il2CppObject*  obj = null;
        uint  raw = (uint)*(int*)self;
        if (raw != 0)
        {
            obj = (Il2CppObject*)(void*)raw;
            ReleaseObject(obj);
            delete((void*)obj, 52);
        }
    }

    /// <summary>
    /// Indexes 8-byte entries from the base in word 0, with no bounds check.
    /// </summary>
    internal static unsafe DxBuffer* GetItemAllocatorItem(ItemAllocator* self, uint _Pos) {
        return (DxBuffer*)((int)(_Pos * 8) + *(int*)self);
    }

    /// <summary>
    /// Returns the element count as (end minus begin) &gt;&gt; 3.
    /// </summary>
    internal static unsafe uint GetItemAllocatorCount(ItemAllocator* self) {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 3);
    }

    /// <summary>
    /// Frees the storage through FreeItemAllocator.
    /// </summary>
    internal static unsafe void DestroyItemAllocator(ItemAllocator* self) {
        FreeItemAllocator(self);
    }

    /// <summary>
    /// Delegates setup to InitNtNode.
    /// </summary>
    internal static unsafe NrNode* InitNrNode(NrNode* self) {
        InitNtNode((NtNode*)self);
        return self;
    }

    /// <summary>
    /// Returns the address in word 0 plus 16.
    /// </summary>
    internal static unsafe NsValue* GetNrValue(NrNode* self) {
        return (NsValue*)(*(int*)self + 16);
    }

    /// <summary>
    /// Delegates setup to InitNwNode.
    /// </summary>
    internal static unsafe NuNode* InitNuNode(NuNode* self) {
        InitNwNode((NwNode*)self);
        return self;
    }

    /// <summary>
    /// Returns the address in word 0 plus 16.
    /// </summary>
    internal static unsafe NvValue* GetNuValue(NuNode* self) {
        return (NvValue*)(*(int*)self + 16);
    }

    /// <summary>
    /// Returns the constant 0 without reading self.
    /// </summary>
    internal static unsafe int GetEncoding(CharCodecvt* self) {
        return 0;
    }

    /// <summary>
    /// Returns the constant 12 whatever the state of self.
    /// </summary>
    internal static unsafe int GetMaxLength(CharCodecvt* self) {
        return 12;
    }

    /// <summary>
    /// Returns false unconditionally.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAlwaysNoconv(CharCodecvt* self) {
        return false;
    }

    /// <summary>
    /// Forwards all arguments unchanged to ComputeLength.
    /// </summary>
    internal static unsafe int GetLength(CharCodecvt* self, _Mbstatet* _State, sbyte* _First1, sbyte* _Last1, uint _Count) {
        return ComputeLength(self, _State, _First1, _Last1, _Count);
    }

    /// <summary>
    /// Stores _First2 as a 32-bit value into *_Mid2 and writes no output. The fixed result code 3
    /// is returned.
    /// </summary>
    internal static unsafe int Unshift(CharCodecvt* self, _Mbstatet* state, sbyte* _First2, sbyte* last, sbyte** _Mid2) {
        *(int*)_Mid2 = (int)_First2;
        return 3;
    }

    /// <summary>
    /// The counter word at offset 4 goes to ReleaseSharedCount only when nonzero. The address word
    /// is not cleared.
    /// </summary>
    internal static unsafe void ReleaseEpNode(EpNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Copies both words, then zeroes the source. A later ReleaseEpNode on _Right then sees counter
    /// 0 and does nothing.
    /// </summary>
    internal static unsafe EpNode* MoveEpNode(EpNode* self, EpNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter at offset 4 only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseFieldNode(FieldNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Transfers both words and zeroes the source, so only self still holds the counter.
    /// </summary>
    internal static unsafe FieldNode* MoveFieldNode(FieldNode* self, FieldNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Uses the same nonzero-counter release as the other handles.
    /// </summary>
    internal static unsafe void ReleaseImageNode(ImageNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves the address and counter, then clears _Right so it is not released twice.
    /// </summary>
    internal static unsafe ImageNode* MoveImageNode(ImageNode* self, ImageNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter at offset 4 only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseSceneNode(SceneNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Uses the same two-word move followed by zeroing the source.
    /// </summary>
    internal static unsafe SceneNode* MoveSceneNode(SceneNode* self, SceneNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero. GetEdItem hands out elements of this type.
    /// </summary>
    internal static unsafe void ReleaseGameObjectNode(GameObjectNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe GameObjectNode* MoveGameObjectNode(GameObjectNode* self, GameObjectNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero. GetEntryItem hands out elements of this type.
    /// </summary>
    internal static unsafe void ReleaseEcNode(EcNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe EcNode* MoveEcNode(EcNode* self, EcNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter at offset 4 only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseCharPointerWrapper(CharPointerWrapper* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe CharPointerWrapper* MoveCharPointerWrapper(CharPointerWrapper* self, CharPointerWrapper* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseItemArgHolder(ItemArgHolder* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe ItemArgHolder* MoveItemArgHolder(ItemArgHolder* self, ItemArgHolder* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseEuNode(EuNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe EuNode* MoveEuNode(EuNode* self, EuNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Reads the byte at offset 24 as signed before widening to uint. A stored 16 yields 16, but a
    /// stored 0xFF yields 0xFFFFFFFF.
    /// </summary>
    internal static unsafe uint GetByteStorageIndex(ByteStorage* self) {
        return (uint)*(sbyte*)((nint)self + 24);
    }

    /// <summary>
    /// Returns self reinterpreted as bool storage. The storage starts at offset 0, before the index
    /// byte.
    /// </summary>
    internal static unsafe BoolStorage* GetBoolStorage(ByteStorage* self) {
        return (BoolStorage*)self;
    }

    /// <summary>
    /// Returns the source address as a byte pointer.
    /// </summary>
    internal static unsafe byte* GetByte(BytePointerSource* self) {
        return (byte*)self;
    }

    internal static unsafe sbyte* GetSByte(SByteSource* self) {
        return (sbyte*)self;
    }

    internal static unsafe ushort* GetUShort(UShortSource* self) {
        return (ushort*)self;
    }

    internal static unsafe short* GetShort(ShortSource* self) {
        return (short*)self;
    }

    internal static unsafe uint* GetUInt(UIntSource* self) {
        return (uint*)self;
    }

    internal static unsafe int* GetInt(IntSource* self) {
        return (int*)self;
    }

    internal static unsafe ulong* GetULong(ULongSource* self) {
        return (ulong*)self;
    }

    internal static unsafe long* GetLong(LongSource* self) {
        return (long*)self;
    }

    internal static unsafe double* GetDouble(DoubleSource* self) {
        return (double*)self;
    }

    internal static unsafe float* GetFloat(FloatSource* self) {
        return (float*)self;
    }

    /// <summary>
    /// Returns the source address typed as a string.
    /// </summary>
    internal static unsafe NarrowString* GetSizeString(SizeTypeSource* self) {
        return (NarrowString*)self;
    }

    /// <summary>
    /// Returns the source address as a tree node handle, to be released with ReleaseEvNode.
    /// </summary>
    internal static unsafe EvNode* GetTreeNode(TreeNodeSource* self) {
        return (EvNode*)self;
    }

    /// <summary>
    /// Returns the source address as a list node handle, released through ReleaseEqNode.
    /// </summary>
    internal static unsafe EqNode* GetListNode(ListNodeSource* self) {
        return (EqNode*)self;
    }

    internal static unsafe UnrealObjectNode* GetListNodeBase(ListNodeBaseSource* self) {
        return (UnrealObjectNode*)self;
    }

    /// <summary>
    /// Returns the handle's address typed as ArrayValue.
    /// </summary>
    internal static unsafe ArrayValue* GetArrayValue(ArrayHandle* self) {
        return (ArrayValue*)self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseArrayValue(ArrayValue* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe ArrayValue* MoveArrayValue(ArrayValue* self, ArrayValue* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter at offset 4 only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseUnrealObjectNode(UnrealObjectNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe UnrealObjectNode* MoveUnrealObjectNode(UnrealObjectNode* self, UnrealObjectNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseEqNode(EqNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe EqNode* MoveEqNode(EqNode* self, EqNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseEvNode(EvNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe EvNode* MoveEvNode(EvNode* self, EvNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseEtNode(EtNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe EtNode* MoveEtNode(EtNode* self, EtNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseEsNode(EsNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe EsNode* MoveEsNode(EsNode* self, EsNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Copies through CopyNodeTreeRoot, viewing both lists as tree roots.
    /// </summary>
    internal static unsafe LeafList* AssignLeafList(LeafList* self, LeafList* _Right) {
        CopyNodeTreeRoot((NodeTreeRoot*)self, (NodeTreeRoot*)_Right);
        return self;
    }

    /// <summary>
    /// Zeroes the head and count words, then stores the head address returned by CreateTreeHead02
    /// in word 0.
    /// </summary>
    internal static unsafe LeafList* InitLeafList(LeafList* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)CreateTreeHead02((StlAllocatorVt*)self);
        return self;
    }

    /// <summary>
    /// Returns the count word at offset 4.
    /// </summary>
    internal static unsafe uint GetNodeTreeCount(NodeTreeRoot* self) {
        return (uint)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Uses the same DestroyListLeaves teardown as DestroyLeafList.
    /// </summary>
    internal static unsafe void DestroyNodeTreeRoot(NodeTreeRoot* self) {
        DestroyListLeaves((ListLeafHolder*)self, (StlAllocatorVt*)self);
    }

    /// <summary>
    /// Copies through CopyNodeListHead, viewing both lists as list heads.
    /// </summary>
    internal static unsafe NodeList* AssignNodeList(NodeList* self, NodeList* _Right) {
        CopyNodeListHead((NodeListHead*)self, (NodeListHead*)_Right);
        return self;
    }

    /// <summary>
    /// Zeroes the head and count words, then stores the head address returned by CreateTreeHead03
    /// in word 0.
    /// </summary>
    internal static unsafe NodeList* InitNodeList(NodeList* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)CreateTreeHead03((NodeListHeader*)self);
        return self;
    }

    /// <summary>
    /// Returns the count word at offset 4.
    /// </summary>
    internal static unsafe uint GetNodeListCount(NodeListHead* self) {
        return (uint)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Uses the same DestroyListNodes call as DestroyNodeList.
    /// </summary>
    internal static unsafe void DestroyNodeListHead(NodeListHead* self) {
        DestroyListNodes((ListNodeHolder*)self, (NodeListHeader*)self);
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseTypeNode(TypeNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe TypeNode* MoveTypeNode(TypeNode* self, TypeNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseMonoScryNode(MonoScryNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe MonoScryNode* MoveMonoScryNode(MonoScryNode* self, MonoScryNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Reads the byte at offset 24 as signed and widens it to uint, the same read as
    /// GetByteStorageIndex.
    /// </summary>
    internal static unsafe uint GetLinkIndex(LinkHolder* self) {
        return (uint)*(sbyte*)((nint)self + 24);
    }

    /// <summary>
    /// Returns the holder's start as the link pointer. The index byte lies at offset 24, after it.
    /// </summary>
    internal static unsafe LinkPointer* GetLinkPointer(LinkHolder* self) {
        return (LinkPointer*)self;
    }

    internal static unsafe bool* GetLinkBool(LinkPointer* self) {
        return (bool*)self;
    }

    internal static unsafe byte* GetLinkByte(ByteLink* self) {
        return (byte*)self;
    }

    internal static unsafe sbyte* GetLinkSByte(SByteLink* self) {
        return (sbyte*)self;
    }

    internal static unsafe ushort* GetLinkUShort(UShortLink* self) {
        return (ushort*)self;
    }

    internal static unsafe short* GetLinkShort(ShortLink* self) {
        return (short*)self;
    }

    internal static unsafe uint* GetLinkUInt(UIntLink* self) {
        return (uint*)self;
    }

    internal static unsafe int* GetLinkInt(IntLink* self) {
        return (int*)self;
    }

    internal static unsafe ulong* GetLinkULong(ULongLink* self) {
        return (ulong*)self;
    }

    internal static unsafe long* GetLinkLong(LongLink* self) {
        return (long*)self;
    }

    internal static unsafe sbyte* GetLinkSByteAlt(SByteLinkAlt* self) {
        return (sbyte*)self;
    }

    internal static unsafe float* GetLinkFloat(FloatLink* self) {
        return (float*)self;
    }

    internal static unsafe double* GetLinkDouble(DoubleLink* self) {
        return (double*)self;
    }

    /// <summary>
    /// Returns the source address typed as a wide string.
    /// </summary>
    internal static unsafe WideString* GetLinkString(MaybeLink* self) {
        return (WideString*)self;
    }

    /// <summary>
    /// Returns the source address as a class handle, released through ReleaseClassNode.
    /// </summary>
    internal static unsafe ClassNode* GetItemHandle(ItemHandleSource* self) {
        return (ClassNode*)self;
    }

    internal static unsafe ObjectNode* GetItemPointer(ItemPointerSource* self) {
        return (ObjectNode*)self;
    }

    internal static unsafe StructNode* GetItemRef(ItemRefSource* self) {
        return (StructNode*)self;
    }

    /// <summary>
    /// Returns the source address as an array node, released through ReleaseArrayNode.
    /// </summary>
    internal static unsafe ArrayNode* GetItemBlock(ItemBlockSource* self) {
        return (ArrayNode*)self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseArrayNode(ArrayNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe ArrayNode* MoveArrayNode(ArrayNode* self, ArrayNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseStructNode(StructNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe StructNode* MoveStructNode(StructNode* self, StructNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Returns the address stored in word 0 directly, with no offset. This differs from the +16
    /// node getters.
    /// </summary>
    internal static unsafe MonoStruct* GetMonoStruct(QhHandle* self) {
        return (MonoStruct*)(*(int*)self);
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseObjectNode(ObjectNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe ObjectNode* MoveObjectNode(ObjectNode* self, ObjectNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Returns the address stored in word 0 directly, like GetMonoStruct.
    /// </summary>
    internal static unsafe MonoObject* GetMonoObject(QiHandle* self) {
        return (MonoObject*)(*(int*)self);
    }

    /// <summary>
    /// Releases the counter only when it is nonzero. A handle from InitClassNode is skipped.
    /// </summary>
    internal static unsafe void ReleaseClassNode(ClassNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe ClassNode* MoveClassNode(ClassNode* self, ClassNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Passes self to DestroyTree as a tree header.
    /// </summary>
    internal static unsafe void DestroyTreeHolder(TreeHolder* self) {
        DestroyTree((TreeHeader*)self);
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseScryNode(ScryNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe ScryNode* MoveScryNode(ScryNode* self, ScryNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Passes self to DestroyStlNode.
    /// </summary>
    internal static unsafe void DestroyNodeHolder(NodeHolder* self) {
        DestroyStlNode((StlNodeUl*)self);
    }

    /// <summary>
    /// Releases the counter only when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseDvNode(DvNode* self) {
        uint  counter = (uint)*(int*)((nint)self + 4);
        if (counter != 0)
        {
            ReleaseSharedCount(counter);
        }
    }

    /// <summary>
    /// Moves both words and zeroes the source.
    /// </summary>
    internal static unsafe DvNode* MoveDvNode(DvNode* self, DvNode* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Copies through CopyStlValue, viewing both containers as StlValueFt.
    /// </summary>
    internal static unsafe MapContainer* AssignMapContainer(MapContainer* self, MapContainer* _Right) {
        CopyStlValue((StlValueFt*)self, (StlValueFt*)_Right);
        return self;
    }

    /// <summary>
    /// Zeroes the two header words, then stores the head address returned by CreateTreeHead04 in
    /// word 0. The count stays 0.
    /// </summary>
    internal static unsafe MapContainer* InitMapContainer(MapContainer* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)CreateTreeHead04((MapTreeHeader*)self);
        return self;
    }

    /// <summary>
    /// Returns the count word at offset 4.
    /// </summary>
    internal static unsafe uint GetStlValueCount(StlValueFt* self) {
        return (uint)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Uses the same DestroyMapLeaves teardown as DestroyMapContainer.
    /// </summary>
    internal static unsafe void DestroyStlValue(StlValueFt* self) {
        DestroyMapLeaves((MapLeafHolder*)self, (MapTreeHeader*)self);
    }
}
