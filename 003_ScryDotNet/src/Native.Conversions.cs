/*
 * Reinterprets raw memory for native interop: it recasts one storage pointer as another type,
 * reads or releases two-word pointer-and-handle holders, and sets up or copies tree and list roots
 * and small-buffer strings. It also tears down objects and walks or allocates arrays of 8-byte
 * pairs. Nothing is stored in the class itself; every method works only on the memory its pointer
 * arguments address, using fixed byte offsets and 32-bit words. Roots must be set up by their Init
 * method before any Assign, because Assign clears the target before copying into it.
 */
using System;
using std;

internal partial class Native
{
    /// <summary>
    /// Each of these casts returns the very same address under a new element type and converts no
    /// data. The caller must know the storage really holds that type at offset 0 and is suitably
    /// aligned, since reads through the result are not checked.
    /// </summary>
    internal static unsafe short* BoolStorageToInt16(BoolStorage* _Obj){ return (short*)_Obj; }
    internal static unsafe uint* BoolStorageToUInt32(BoolStorage* _Obj){ return (uint*)_Obj; }
    internal static unsafe int* BoolStorageToInt32(BoolStorage* _Obj){ return (int*)_Obj; }
    internal static unsafe ulong* BoolStorageToUInt64(BoolStorage* _Obj){ return (ulong*)_Obj; }
    internal static unsafe long* BoolStorageToInt64(BoolStorage* _Obj){ return (long*)_Obj; }
    /// <summary>
    /// LongSource has its own set of casts for the 64-bit, character, floating-point, string and
    /// node views, while BoolStorage covers the narrower integer and bool views as well.
    /// </summary>
    internal static unsafe long* LongSourceToInt64(LongSource* _Obj){ return (long*)_Obj; }
    internal static unsafe sbyte* BoolStorageToChars(BoolStorage* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe sbyte* LongSourceToChars(LongSource* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe double* BoolStorageToDouble(BoolStorage* _Obj){ return (double*)_Obj; }
    internal static unsafe double* LongSourceToDouble(LongSource* _Obj){ return (double*)_Obj; }
    internal static unsafe float* BoolStorageToSingle(BoolStorage* _Obj){ return (float*)_Obj; }
    internal static unsafe float* LongSourceToSingle(LongSource* _Obj){ return (float*)_Obj; }
    /// <summary>
    /// String views here are NarrowString, the 8-bit layout whose inline capacity is 15; the
    /// LinkPointer and BoolCell families further down return WideString instead.
    /// </summary>
    internal static unsafe NarrowString* BoolStorageToString(BoolStorage* _Obj){ return (NarrowString*)_Obj; }
    internal static unsafe NarrowString* LongSourceToString(LongSource* _Obj){ return (NarrowString*)_Obj; }
    internal static unsafe EvNode* BoolStorageToEvNode(BoolStorage* _Obj){ return (EvNode*)_Obj; }
    internal static unsafe EvNode* LongSourceToEvNode(LongSource* _Obj){ return (EvNode*)_Obj; }
    internal static unsafe EqNode* BoolStorageToEqNode(BoolStorage* _Obj){ return (EqNode*)_Obj; }
    internal static unsafe EqNode* LongSourceToEqNode(LongSource* _Obj){ return (EqNode*)_Obj; }
    internal static unsafe UnrealObjectNode* BoolStorageToUnrealObjectNode(BoolStorage* _Obj){ return (UnrealObjectNode*)_Obj; }
    internal static unsafe UnrealObjectNode* LongSourceToUnrealObjectNode(LongSource* _Obj){ return (UnrealObjectNode*)_Obj; }
    internal static unsafe ArrayValue* BoolStorageToArrayValue(BoolStorage* _Obj){ return (ArrayValue*)_Obj; }
    /// <summary>
    /// ArrayHandle is the second source type that can be viewed as an ArrayValue; the result is the
    /// same address as the handle.
    /// </summary>
    internal static unsafe ArrayValue* ArrayHandleToArrayValue(ArrayHandle* _Obj){ return (ArrayValue*)_Obj; }
    internal static unsafe bool* BoolStorageToBool(BoolStorage* _Obj){ return (bool*)_Obj; }
    internal static unsafe sbyte* BoolStorageToSByte(BoolStorage* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe sbyte* LongSourceToSByte(LongSource* _Obj){ return (sbyte*)_Obj; }
    /// <summary>
    /// Returns the same address as BoolStorageToBool, so either can be called; the other Alt casts
    /// below pair with earlier ones in the same way.
    /// </summary>
    internal static unsafe bool* BoolStorageToBoolAlt(BoolStorage* _Obj){ return (bool*)_Obj; }
    /// <summary>
    /// The body is empty, so this overload, picked by the static type of _Ref, returns at once
    /// without reading o or _Ref.
    /// </summary>
    internal static unsafe void VisitVs(StlFunctorVs* o, std.he _Ref)
    {
    }
    internal static unsafe byte* BoolStorageToByte(BoolStorage* _Obj){ return (byte*)_Obj; }
    internal static unsafe sbyte* BoolStorageToSByteAlt(BoolStorage* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe ushort* BoolStorageToUInt16(BoolStorage* _Obj){ return (ushort*)_Obj; }
    internal static unsafe short* BoolStorageToInt16Alt(BoolStorage* _Obj){ return (short*)_Obj; }
    internal static unsafe uint* BoolStorageToUInt32Alt(BoolStorage* _Obj){ return (uint*)_Obj; }
    internal static unsafe int* BoolStorageToInt32Alt(BoolStorage* _Obj){ return (int*)_Obj; }
    internal static unsafe ulong* BoolStorageToUInt64Alt(BoolStorage* _Obj){ return (ulong*)_Obj; }
    internal static unsafe long* BoolStorageToInt64Alt(BoolStorage* _Obj){ return (long*)_Obj; }
    internal static unsafe long* LongSourceToInt64Alt(LongSource* _Obj){ return (long*)_Obj; }
    internal static unsafe sbyte* BoolStorageToCharsAlt(BoolStorage* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe sbyte* LongSourceToCharsAlt(LongSource* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe double* BoolStorageToDoubleAlt(BoolStorage* _Obj){ return (double*)_Obj; }
    internal static unsafe double* LongSourceToDoubleAlt(LongSource* _Obj){ return (double*)_Obj; }
    internal static unsafe float* BoolStorageToSingleAlt(BoolStorage* _Obj){ return (float*)_Obj; }
    internal static unsafe float* LongSourceToSingleAlt(LongSource* _Obj){ return (float*)_Obj; }
    internal static unsafe NarrowString* BoolStorageToStringAlt(BoolStorage* _Obj){ return (NarrowString*)_Obj; }
    internal static unsafe NarrowString* LongSourceToStringAlt(LongSource* _Obj){ return (NarrowString*)_Obj; }
    internal static unsafe EvNode* BoolStorageToEvNodeAlt(BoolStorage* _Obj){ return (EvNode*)_Obj; }
    internal static unsafe EvNode* LongSourceToEvNodeAlt(LongSource* _Obj){ return (EvNode*)_Obj; }
    internal static unsafe EqNode* BoolStorageToEqNodeAlt(BoolStorage* _Obj){ return (EqNode*)_Obj; }
    internal static unsafe EqNode* LongSourceToEqNodeAlt(LongSource* _Obj){ return (EqNode*)_Obj; }
    internal static unsafe UnrealObjectNode* BoolStorageToUnrealObjectNodeAlt(BoolStorage* _Obj){ return (UnrealObjectNode*)_Obj; }
    internal static unsafe UnrealObjectNode* LongSourceToUnrealObjectNodeAlt(LongSource* _Obj){ return (UnrealObjectNode*)_Obj; }
    internal static unsafe ArrayValue* BoolStorageToArrayValueAlt(BoolStorage* _Obj){ return (ArrayValue*)_Obj; }
    internal static unsafe ArrayValue* ArrayHandleToArrayValueAlt(ArrayHandle* _Obj){ return (ArrayValue*)_Obj; }
    /// <summary>
    /// Each VisitVs overload differs only in the type of _Ref and, like the first one, has an empty
    /// body.
    /// </summary>
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hd _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hf _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hg _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hh _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hi _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hj _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hk _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hl _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hm _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hn _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.ho _Ref)
    {
    }
    internal static unsafe void VisitVs(StlFunctorVs* o, std.hp _Ref)
    {
    }
    /// <summary>
    /// The body is empty: the storage owns nothing that needs releasing, so calling this only marks
    /// the end of the value's use.
    /// </summary>
    internal static unsafe void DestroyBoolStorage(BoolStorage* o)
    {
    }
    /// <summary>
    /// The holder is two 32-bit words: the value pointer at offset 0 and a handle at offset 4. Only
    /// the handle word is read here; the value word is left as it is.
    /// </summary>
    internal static unsafe void ReleaseSwapNodeI(SwapNodeI* o)
    {
        uint s;
        // Reading the word as int and casting it to uint keeps its bit pattern, so a handle such
        // as 0x80000000 passes through unchanged.
        s = (uint)(*(int*)((nint)o + 4));
        // A zero handle means there is nothing to release, so atx is called only for a nonzero
        // word; an empty holder can be released safely any number of times.
        if (s != 0)
        {
            atx(s);
        }
    }
    /// <summary>
    /// The first word is read as a 32-bit integer and turned straight into the pointer; no null
    /// check is made, so an empty holder yields a null pointer.
    /// </summary>
    internal static unsafe UnrealStruct* GetSwapNodeIValue(SwapNodeI* o){ return (UnrealStruct*)(*(int*)o); }
    internal static unsafe void ReleaseSwapNodeJ(SwapNodeJ* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    /// <summary>
    /// Every Get...Value method in this file follows the same rule: it returns word 0 recast to the
    /// element type and reads no count.
    /// </summary>
    internal static unsafe UnrealObject* GetSwapNodeJValue(SwapNodeJ* o){ return (UnrealObject*)(*(int*)o); }
    internal static unsafe void ReleaseStlNodeUa(StlNodeUa* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe UnrealClass* GetStlNodeUaValue(StlNodeUa* o){ return (UnrealClass*)(*(int*)o); }
    internal static unsafe void ReleaseStlNodeUb(StlNodeUb* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe UnrealArray* GetStlNodeUbValue(StlNodeUb* o){ return (UnrealArray*)(*(int*)o); }
    internal static unsafe void ReleaseStlNodeUc(StlNodeUc* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe UnrealScry* GetStlNodeUcValue(StlNodeUc* o){ return (UnrealScry*)(*(int*)o); }
    internal static unsafe void ReleaseStlNodeUd(StlNodeUd* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe UnrealObjectManager* GetStlNodeUdValue(StlNodeUd* o){ return (UnrealObjectManager*)(*(int*)o); }
    /// <summary>
    /// The leaves view, its Alt twin and the allocator view all return the root's own address,
    /// because those parts sit at offset 0 of the root.
    /// </summary>
    internal static unsafe ListLeafHolder* NodeTreeRootLeaves(NodeTreeRoot* o){ return (ListLeafHolder*)o; }
    internal static unsafe ListLeafHolder* NodeTreeRootLeavesAlt(NodeTreeRoot* o){ return (ListLeafHolder*)o; }
    internal static unsafe StlAllocatorVt* NodeTreeRootAllocator(NodeTreeRoot* o){ return (StlAllocatorVt*)o; }
    /// <summary>
    /// The identity check matters: if o and _Right were the same root, ClearNodeTreeRoot would
    /// empty the source before cqt could copy it.
    /// </summary>
    internal static unsafe NodeTreeRoot* AssignNodeTreeRoot(NodeTreeRoot* o, NodeTreeRoot* _Right)
    {
        if (o != _Right)
        {
            ClearNodeTreeRoot(o);
            // The tag is declared but never assigned; it is passed to cqt only so the call
            // resolves to its copying form by type.
            NodeTreeRoot._Copy_tag _Copy_tag;
            cqt(o, _Right, _Copy_tag);
        }
        return o;
    }
    /// <summary>
    /// Both words are zeroed first so the root holds a known empty state while the head is made.
    /// The head pointer from CreateTreeHead02 then goes into word 0, word 1 stays 0, and _Parg is
    /// not read.
    /// </summary>
    internal static unsafe NodeTreeRoot* InitNodeTreeRoot(NodeTreeRoot* o, FqArg* _Parg)
    {
        *(int*)o = 0;
        *(int*)((nint)o + 4) = 0;
        *(int*)o = (int)CreateTreeHead02((StlAllocatorVt*)o);
        // Returning o lets a caller chain the set-up into an assignment or another call.
        return o;
    }
    internal static unsafe ListNodeHolder* NodeListHeadNodes(NodeListHead* o){ return (ListNodeHolder*)o; }
    internal static unsafe ListNodeHolder* NodeListHeadNodesAlt(NodeListHead* o){ return (ListNodeHolder*)o; }
    internal static unsafe NodeListHeader* NodeListHeadHeader(NodeListHead* o){ return (NodeListHeader*)o; }
    /// <summary>
    /// Works the same way as AssignNodeTreeRoot: a self-assignment does nothing, otherwise the list
    /// is cleared and then filled by cqw.
    /// </summary>
    internal static unsafe NodeListHead* AssignNodeListHead(NodeListHead* o, NodeListHead* _Right)
    {
        if (o != _Right)
        {
            ClearNodeListHead(o);
            NodeListHead._Copy_tag _Copy_tag;
            cqw(o, _Right, _Copy_tag);
        }
        return o;
    }
    /// <summary>
    /// Same two-step set-up as InitNodeTreeRoot, with the head coming from CreateTreeHead03 and
    /// viewed through the header type.
    /// </summary>
    internal static unsafe NodeListHead* InitNodeListHead(NodeListHead* o, FqArg* _Parg)
    {
        *(int*)o = 0;
        *(int*)((nint)o + 4) = 0;
        *(int*)o = (int)CreateTreeHead03((NodeListHeader*)o);
        return o;
    }
    internal static unsafe void ReleaseStlNodeUi(StlNodeUi* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe MonoType* GetStlNodeUiValue(StlNodeUi* o){ return (MonoType*)(*(int*)o); }
    internal static unsafe void ReleaseSwapNodeC(SwapNodeC* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe MonoImage* GetSwapNodeCValue(SwapNodeC* o){ return (MonoImage*)(*(int*)o); }
    internal static unsafe void ReleaseStlNodeUj(StlNodeUj* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe MonoScry* GetStlNodeUjValue(StlNodeUj* o){ return (MonoScry*)(*(int*)o); }
    /// <summary>
    /// LinkPointer and LongLink form the second pair of cast sources; as before, they are address
    /// reinterpretations with no conversion.
    /// </summary>
    internal static unsafe bool* LinkPointerToBool(LinkPointer* _Obj){ return (bool*)_Obj; }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.he _Ref)
    {
    }
    internal static unsafe byte* LinkPointerToByte(LinkPointer* _Obj){ return (byte*)_Obj; }
    internal static unsafe sbyte* LinkPointerToSByte(LinkPointer* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe ushort* LinkPointerToUInt16(LinkPointer* _Obj){ return (ushort*)_Obj; }
    internal static unsafe short* LinkPointerToInt16(LinkPointer* _Obj){ return (short*)_Obj; }
    internal static unsafe uint* LinkPointerToUInt32(LinkPointer* _Obj){ return (uint*)_Obj; }
    internal static unsafe int* LinkPointerToInt32(LinkPointer* _Obj){ return (int*)_Obj; }
    internal static unsafe ulong* LinkPointerToUInt64(LinkPointer* _Obj){ return (ulong*)_Obj; }
    internal static unsafe long* LinkPointerToInt64(LinkPointer* _Obj){ return (long*)_Obj; }
    internal static unsafe long* LongLinkToInt64(LongLink* _Obj){ return (long*)_Obj; }
    internal static unsafe sbyte* LinkPointerToChars(LinkPointer* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe sbyte* LongLinkToChars(LongLink* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe float* LinkPointerToSingle(LinkPointer* _Obj){ return (float*)_Obj; }
    internal static unsafe float* LongLinkToSingle(LongLink* _Obj){ return (float*)_Obj; }
    internal static unsafe double* LinkPointerToDouble(LinkPointer* _Obj){ return (double*)_Obj; }
    internal static unsafe double* LongLinkToDouble(LongLink* _Obj){ return (double*)_Obj; }
    internal static unsafe WideString* LinkPointerToString(LinkPointer* _Obj){ return (WideString*)_Obj; }
    internal static unsafe WideString* LongLinkToString(LongLink* _Obj){ return (WideString*)_Obj; }
    internal static unsafe ClassNode* LinkPointerToClassNode(LinkPointer* _Obj){ return (ClassNode*)_Obj; }
    internal static unsafe ClassNode* LongLinkToClassNode(LongLink* _Obj){ return (ClassNode*)_Obj; }
    internal static unsafe ObjectNode* LinkPointerToObjectNode(LinkPointer* _Obj){ return (ObjectNode*)_Obj; }
    internal static unsafe ObjectNode* LongLinkToObjectNode(LongLink* _Obj){ return (ObjectNode*)_Obj; }
    internal static unsafe StructNode* LinkPointerToStructNode(LinkPointer* _Obj){ return (StructNode*)_Obj; }
    internal static unsafe StructNode* LongLinkToStructNode(LongLink* _Obj){ return (StructNode*)_Obj; }
    internal static unsafe ArrayNode* LinkPointerToArrayNode(LinkPointer* _Obj){ return (ArrayNode*)_Obj; }
    internal static unsafe ArrayNode* ItemBlockSourceToArrayNode(ItemBlockSource* _Obj){ return (ArrayNode*)_Obj; }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.ie _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.hf _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.hg _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.hh _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.hi _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.hj _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.hk _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.hl _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.hm _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.hn _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.ig _Ref)
    {
    }
    internal static unsafe void VisitVv(StlFunctorVv* o, std.ih _Ref)
    {
    }
    /// <summary>
    /// The body is empty, like DestroyBoolStorage, so no handle inside a LinkPointer is released by
    /// this call.
    /// </summary>
    internal static unsafe void DestroyLinkPointer(LinkPointer* o)
    {
    }
    internal static unsafe void ReleaseStlNodeUk(StlNodeUk* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe MonoArray* GetStlNodeUkValue(StlNodeUk* o){ return (MonoArray*)(*(int*)o); }
    internal static unsafe void ReleaseQhHandle(QhHandle* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe void ReleaseQiHandle(QiHandle* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    /// <summary>
    /// The pair is swapped one word at a time: first the value pointers, then the count-block
    /// pointers. Because each block just changes holder, no count is touched, and both objects stay
    /// valid the whole time.
    /// </summary>
    internal static unsafe void SwapClassNode(ClassNode* o, ClassNode* _Other)
    {
        std._Ref_count_base* Tmp;
        MonoClass* _Tmp;
        // _Tmp keeps o's original value pointer so it can be written into _Other after o has taken
        // _Other's word.
        _Tmp = (MonoClass*)(*(int*)o);
        *(int*)o = *(int*)_Other;
        *(int*)_Other = (int)_Tmp;
        Tmp = (std._Ref_count_base*)(*(int*)((nint)o + 4));
        *(int*)((nint)o + 4) = *(int*)((nint)_Other + 4);
        *(int*)((nint)_Other + 4) = (int)Tmp;
    }
    internal static unsafe void ReleaseNodePairHolder(NodePairHolder* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe MonoClass* GetNodePairHolderValue(NodePairHolder* o){ return (MonoClass*)(*(int*)o); }
    /// <summary>
    /// Zeroes both words so the pair reads as empty: a null value and a null count block. It
    /// returns o so it can be used inline.
    /// </summary>
    internal static unsafe std.vw* ClearPair(std.vw* o)
    {
        *(int*)o = 0;
        *(int*)((nint)o + 4) = 0;
        return o;
    }
    internal static unsafe void ReleaseStlNodeUl(StlNodeUl* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe Il2CppUnityScry* GetStlNodeUlValue(StlNodeUl* o){ return (Il2CppUnityScry*)(*(int*)o); }
    internal static unsafe MapLeafHolder* StlValueFtLeaves(StlValueFt* o){ return (MapLeafHolder*)o; }
    internal static unsafe MapLeafHolder* StlValueFtLeavesAlt(StlValueFt* o){ return (MapLeafHolder*)o; }
    internal static unsafe MapTreeHeader* StlValueFtHeader(StlValueFt* o){ return (MapTreeHeader*)o; }
    /// <summary>
    /// A self-assignment returns o untouched; otherwise the tree is cleared with ClearTreeRoot and
    /// then filled from _Right by crb.
    /// </summary>
    internal static unsafe StlValueFt* AssignStlValueFt(StlValueFt* o, StlValueFt* _Right)
    {
        if (o != _Right)
        {
            ClearTreeRoot(o);
            StlValueFt._Copy_tag _Copy_tag;
            crb(o, _Right, _Copy_tag);
        }
        return o;
    }
    /// <summary>
    /// Follows the same pattern as InitNodeTreeRoot, with the head from CreateTreeHead04; word 1
    /// stays 0.
    /// </summary>
    internal static unsafe StlValueFt* InitStlValueFt(StlValueFt* o, FqArg* _Parg)
    {
        *(int*)o = 0;
        *(int*)((nint)o + 4) = 0;
        *(int*)o = (int)CreateTreeHead04((MapTreeHeader*)o);
        return o;
    }
    internal static unsafe MapNodeHolder* MapRootNodes(MapRoot* o){ return (MapNodeHolder*)o; }
    internal static unsafe MapNodeHolder* MapRootNodesAlt(MapRoot* o){ return (MapNodeHolder*)o; }
    internal static unsafe MapHeader* MapRootHeader(MapRoot* o){ return (MapHeader*)o; }
    /// <summary>
    /// Same guarded clear-then-copy as the other Assign methods, with cre doing the copy.
    /// </summary>
    internal static unsafe MapRoot* AssignMapRoot(MapRoot* o, MapRoot* _Right)
    {
        if (o != _Right)
        {
            ClearMapRoot(o);
            MapRoot._Copy_tag _Copy_tag;
            cre(o, _Right, _Copy_tag);
        }
        return o;
    }
    /// <summary>
    /// Same set-up as the other roots, with the head from CreateTreeHead05 stored in word 0.
    /// </summary>
    internal static unsafe MapRoot* InitMapRoot(MapRoot* o, FqArg* _Parg)
    {
        *(int*)o = 0;
        *(int*)((nint)o + 4) = 0;
        *(int*)o = (int)CreateTreeHead05((MapHeader*)o);
        return o;
    }
    internal static unsafe void ReleaseStlNodeUr(StlNodeUr* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe Il2CppType* GetStlNodeUrValue(StlNodeUr* o){ return (Il2CppType*)(*(int*)o); }
    internal static unsafe void ReleaseStlNodeUm(StlNodeUm* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe Il2CppMetadataContext* GetStlNodeUmValue(StlNodeUm* o){ return (Il2CppMetadataContext*)(*(int*)o); }
    internal static unsafe void ReleaseStlNodeUs(StlNodeUs* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe Il2CppScry* GetStlNodeUsValue(StlNodeUs* o){ return (Il2CppScry*)(*(int*)o); }
    /// <summary>
    /// BoolCell and FlagLongSource form the third family of casts; along with the primitive views
    /// they expose the Dx, Dz, Ea and Eb buffer views at offset 0.
    /// </summary>
    internal static unsafe bool* BoolCellToBool(BoolCell* _Obj){ return (bool*)_Obj; }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.he _Ref)
    {
    }
    internal static unsafe byte* BoolCellToByte(BoolCell* _Obj){ return (byte*)_Obj; }
    internal static unsafe sbyte* BoolCellToSByte(BoolCell* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe ushort* BoolCellToUInt16(BoolCell* _Obj){ return (ushort*)_Obj; }
    internal static unsafe short* BoolCellToInt16(BoolCell* _Obj){ return (short*)_Obj; }
    internal static unsafe uint* BoolCellToUInt32(BoolCell* _Obj){ return (uint*)_Obj; }
    internal static unsafe int* BoolCellToInt32(BoolCell* _Obj){ return (int*)_Obj; }
    internal static unsafe ulong* BoolCellToUInt64(BoolCell* _Obj){ return (ulong*)_Obj; }
    internal static unsafe long* BoolCellToInt64(BoolCell* _Obj){ return (long*)_Obj; }
    internal static unsafe long* FlagLongSourceToInt64(FlagLongSource* _Obj){ return (long*)_Obj; }
    internal static unsafe sbyte* BoolCellToChars(BoolCell* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe sbyte* FlagLongSourceToChars(FlagLongSource* _Obj){ return (sbyte*)_Obj; }
    internal static unsafe float* BoolCellToSingle(BoolCell* _Obj){ return (float*)_Obj; }
    internal static unsafe float* FlagLongSourceToSingle(FlagLongSource* _Obj){ return (float*)_Obj; }
    internal static unsafe double* BoolCellToDouble(BoolCell* _Obj){ return (double*)_Obj; }
    internal static unsafe double* FlagLongSourceToDouble(FlagLongSource* _Obj){ return (double*)_Obj; }
    internal static unsafe WideString* BoolCellToString(BoolCell* _Obj){ return (WideString*)_Obj; }
    internal static unsafe WideString* FlagLongSourceToString(FlagLongSource* _Obj){ return (WideString*)_Obj; }
    internal static unsafe DxBuffer* BoolCellToDxBuffer(BoolCell* _Obj){ return (DxBuffer*)_Obj; }
    internal static unsafe DxBuffer* FlagLongSourceToDxBuffer(FlagLongSource* _Obj){ return (DxBuffer*)_Obj; }
    internal static unsafe DzBuffer* BoolCellToDzBuffer(BoolCell* _Obj){ return (DzBuffer*)_Obj; }
    internal static unsafe DzBuffer* FlagLongSourceToDzBuffer(FlagLongSource* _Obj){ return (DzBuffer*)_Obj; }
    internal static unsafe EaBuffer* BoolCellToEaBuffer(BoolCell* _Obj){ return (EaBuffer*)_Obj; }
    internal static unsafe EaBuffer* FlagLongSourceToEaBuffer(FlagLongSource* _Obj){ return (EaBuffer*)_Obj; }
    internal static unsafe EbBuffer* BoolCellToEbBuffer(BoolCell* _Obj){ return (EbBuffer*)_Obj; }
    /// <summary>
    /// EbSlot is the only source here for an EbBuffer view apart from BoolCell; the result is the
    /// slot's own address.
    /// </summary>
    internal static unsafe EbBuffer* EbSlotToEbBuffer(EbSlot* _Obj){ return (EbBuffer*)_Obj; }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.iu _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.hf _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.hg _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.hh _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.hi _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.hj _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.hk _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.hl _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.hm _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.hn _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.ig _Ref)
    {
    }
    internal static unsafe void VisitVz(StlFunctorVz* o, std.ih _Ref)
    {
    }
    /// <summary>
    /// The body is empty, so destroying a BoolCell releases nothing.
    /// </summary>
    internal static unsafe void DestroyBoolCell(BoolCell* o)
    {
    }
    internal static unsafe void ReleaseStlNodeUt(StlNodeUt* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe Il2CppArray* GetStlNodeUtValue(StlNodeUt* o){ return (Il2CppArray*)(*(int*)o); }
    internal static unsafe void ReleaseRpHandle(RpHandle* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe void ReleaseRqObject(RqObject* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    /// <summary>
    /// Same two-word exchange as SwapClassNode. Counts stay as they are because each block still has
    /// the same number of owners.
    /// </summary>
    internal static unsafe void SwapDxBuffer(DxBuffer* o, DxBuffer* _Other)
    {
        std._Ref_count_base* Tmp;
        Il2CppClass* _Tmp;
        _Tmp = (Il2CppClass*)(*(int*)o);
        *(int*)o = *(int*)_Other;
        *(int*)_Other = (int)_Tmp;
        Tmp = (std._Ref_count_base*)(*(int*)((nint)o + 4));
        *(int*)((nint)o + 4) = *(int*)((nint)_Other + 4);
        *(int*)((nint)_Other + 4) = (int)Tmp;
    }
    /// <summary>
    /// Same handle release as the other holders; the matching getter below returns word 0 as an
    /// Il2CppClass pointer.
    /// </summary>
    internal static unsafe void ReleaseNodePairHolderAlt(NodePairHolderAlt* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe Il2CppClass* GetNodePairHolderAltValue(NodePairHolderAlt* o){ return (Il2CppClass*)(*(int*)o); }
    internal static unsafe void ReleaseStlNodeUu(StlNodeUu* o)
    {
        uint s;
        s = (uint)(*(int*)((nint)o + 4));
        if (s != 0)
        {
            atx(s);
        }
    }
    internal static unsafe Scry* GetStlNodeUuValue(StlNodeUu* o){ return (Scry*)(*(int*)o); }
    /// <summary>
    /// Size 0 is stored at offset 16 and capacity 7 at offset 20, then the first character is set
    /// to zero. The 16 inline bytes hold 8 UTF-16 units, so a capacity of 7 leaves room for the
    /// terminator.
    /// </summary>
    internal static unsafe void InitWideString(WideString* o)
    {
        *(int*)((nint)o + 16) = 0;
        *(int*)((nint)o + 20) = (int)7;
        *(short*)o = 0;
    }
    /// <summary>
    /// Copies _Right's characters into o through cbn, passing the source address and the size read
    /// from _Right's offset 16.
    /// </summary>
    internal static unsafe void CopyWideString(WideString* o, WideString* _Right, UnusedTag __unnamed001)
    {
        char* _Src;
        uint _Size;
        _Size = (uint)(*(int*)((nint)_Right + 16));
        _Src = (char*)_Right;
        // A capacity of 8 or more means the characters live in separate storage whose address is
        // word 0. For example, capacity 7 reads inline from offset 0, while capacity 15 follows
        // the pointer.
        if ((uint)(*(int*)((nint)_Right + 20)) >= 8)
        {
            _Src = (char*)(*(int*)_Right);
        }
        cbn(o, _Src, _Size);
    }
    /// <summary>
    /// The body is empty; the small buffer's storage needs no teardown of its own.
    /// </summary>
    internal static unsafe void DestroySmallBuffer(StringSmallBuffer._Bxty* o)
    {
    }
    /// <summary>
    /// Applies the same threshold of 8 as CopyWideString, so callers get the live character address
    /// whether the text is inline or in separate storage.
    /// </summary>
    internal static unsafe char* GetSmallBufferChars(StringSmallBuffer* o)
    {
        char* c;
        c = (char*)o;
        if ((uint)(*(int*)((nint)o + 20)) >= 8)
        {
            c = (char*)(*(int*)o);
        }
        return c;
    }
    internal static unsafe CharBuffer* CharBufferLimitsBuffer(CharBufferLimits* o){ return (CharBuffer*)o; }
    /// <summary>
    /// Uses the same empty-state values as InitWideString: size 0, capacity 7 and a zero first
    /// unit.
    /// </summary>
    internal static unsafe void InitCharBufferLimits(CharBufferLimits* o)
    {
        *(int*)((nint)o + 16) = 0;
        *(int*)((nint)o + 20) = (int)7;
        *(short*)o = 0;
    }
    /// <summary>
    /// Returns the character count stored at offset 16, which does not include the terminator.
    /// </summary>
    internal static unsafe uint CharBufferLimitsSize(CharBufferLimits* o){ return (uint)(*(int*)((nint)o + 16)); }
    internal static unsafe void DestroyVbBuffer(StlValueVb._Bxty* o)
    {
    }
    /// <summary>
    /// GetVbChars and GetVbCharsAlt are identical and use the wide-string rule: inline below
    /// capacity 8, otherwise the pointer in word 0.
    /// </summary>
    internal static unsafe char* GetVbChars(StlValueVb* o)
    {
        char* c;
        c = (char*)o;
        if ((uint)(*(int*)((nint)o + 20)) >= 8)
        {
            c = (char*)(*(int*)o);
        }
        return c;
    }
    internal static unsafe char* GetVbCharsAlt(StlValueVb* o)
    {
        char* c;
        c = (char*)o;
        if ((uint)(*(int*)((nint)o + 20)) >= 8)
        {
            c = (char*)(*(int*)o);
        }
        return c;
    }
    /// <summary>
    /// The header view is the string's own address, since the header begins at offset 0.
    /// </summary>
    internal static unsafe CharHeader* NarrowStringHeader(NarrowString* o){ return (CharHeader*)o; }
    internal static unsafe CharHeader* NarrowStringHeaderAlt(NarrowString* o){ return (CharHeader*)o; }
    /// <summary>
    /// The narrow form of InitWideString: capacity 15 fits in 16 inline bytes with one left for the
    /// terminator.
    /// </summary>
    internal static unsafe void InitNarrowString(NarrowString* o)
    {
        *(int*)((nint)o + 16) = 0;
        *(int*)((nint)o + 20) = (int)15;
        *(sbyte*)o = 0;
    }
    /// <summary>
    /// A NarrowString keeps its size at offset 16 and its capacity at offset 20. A capacity of 16 or
    /// more means the first word is a pointer to separate storage; below that the characters sit
    /// inline at offset 0. The new size is stored and a zero byte is written just after it, so
    /// _Newsize must not exceed the capacity, or the terminator lands past the buffer.
    /// </summary>
    internal static unsafe void SetNarrowStringSize(NarrowString* o, uint _Newsize)
    {
        sbyte* _Ptr;
        _Ptr = (sbyte*)o;
        if ((uint)(*(int*)((nint)o + 20)) >= 16)
        {
            _Ptr = (sbyte*)(*(int*)o);
        }
        *(int*)((nint)o + 16) = (int)_Newsize;
        *(sbyte*)((nint)_Ptr + (int)_Newsize) = 0;
    }
    internal static unsafe uint NarrowStringSize(NarrowString* o){ return (uint)(*(int*)((nint)o + 16)); }
    internal static unsafe void DestroyVdBuffer(StlValueVd._Bxty* o)
    {
    }
    /// <summary>
    /// The narrow threshold is 16, not 8, because each character takes one byte: capacity 15 is
    /// inline and 16 or more follows the pointer.
    /// </summary>
    internal static unsafe sbyte* GetVdChars(StlValueVd* o)
    {
        sbyte* c;
        c = (sbyte*)o;
        if ((uint)(*(int*)((nint)o + 20)) >= 16)
        {
            c = (sbyte*)(*(int*)o);
        }
        return c;
    }
    internal static unsafe sbyte* GetVdCharsAlt(StlValueVd* o)
    {
        sbyte* c;
        c = (sbyte*)o;
        if ((uint)(*(int*)((nint)o + 20)) >= 16)
        {
            c = (sbyte*)(*(int*)o);
        }
        return c;
    }
    /// <summary>
    /// Returns o without reading or changing anything; _Al is ignored.
    /// </summary>
    internal static unsafe CharHeader* CopyCharHeader(CharHeader* o, CharHeader* _Al){ return o; }
    /// <summary>
    /// Bit 0 of A_0 chooses the mode: clear, the member at offset 4 is torn down by cfu and the
    /// memory stays in place; set, the 16-byte block is then freed as well. Both paths return o.
    /// </summary>
    internal static unsafe void* DeletePropertyType(UnrealPropertyType* o, uint A_0)
    {
        cfu((NodeBlockWrapper*)((nint)o + 4));
        if ((A_0 & 1) != 0)
        {
            delete((void*)o, 16);
        }
        return (void*)o;
    }
    /// <summary>
    /// Same mode rule: ccx runs first, and with bit 0 set the 36-byte block is freed.
    /// </summary>
    internal static unsafe void* DeleteUnityScene(Il2CppUnityScene* o, uint A_0)
    {
        ccx(o);
        if ((A_0 & 1) != 0)
        {
            delete((void*)o, 36);
        }
        return (void*)o;
    }
    /// <summary>
    /// The object is torn down through its Il2CppUnityObject view by avo; with bit 0 set the 28
    /// bytes are freed.
    /// </summary>
    internal static unsafe void* DeleteUnityGameObject(Il2CppUnityGameObject* o, uint A_0)
    {
        avo((Il2CppUnityObject*)o);
        if ((A_0 & 1) != 0)
        {
            delete((void*)o, 28);
        }
        return (void*)o;
    }
    /// <summary>
    /// ReleaseObject always runs; the 52-byte block is freed only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteObject(Il2CppObject* o, uint A_0)
    {
        ReleaseObject(o);
        if ((A_0 & 1) != 0)
        {
            delete((void*)o, 52);
        }
        return (void*)o;
    }
    /// <summary>
    /// The non-freeing half of DeletePropertyType, for objects whose memory belongs to someone
    /// else.
    /// </summary>
    internal static unsafe void DestroyPropertyType(UnrealPropertyType* o)
    {
        cfu((NodeBlockWrapper*)((nint)o + 4));
    }
    internal static unsafe void DestroyUnityGameObject(Il2CppUnityGameObject* o)
    {
        avo((Il2CppUnityObject*)o);
    }
    internal static unsafe FqHead* TreeNodeRootHead(TreeNodeRoot* o){ return (FqHead*)o; }
    /// <summary>
    /// Only word 0 is written, taking the head from CreateTreeHead01; unlike the other Init
    /// methods, the following word is not zeroed here.
    /// </summary>
    internal static unsafe void InitFqList(FqList* o){ *(int*)o = (int)CreateTreeHead01((FqHead*)o); }
    /// <summary>
    /// o is cleared before copying and there is no identity check, so o and _Right must be
    /// different lists.
    /// </summary>
    internal static unsafe void CopyFqList(FqList* o, FqList* _Right, UnusedTag __unnamed001)
    {
        ClearTreeCore(o);
        FqList._Copy_tag _Copy_tag;
        cpw(o, _Right, _Copy_tag);
    }
    internal static unsafe VkView* ZeroArgTagView(ZeroArgTag* o){ return (VkView*)o; }
    /// <summary>
    /// Compares the two values as unsigned and returns a pointer to the larger. A tie returns
    /// _Left: for values 5 and 5 it gives _Left, and for 3 and 9 it gives _Right.
    /// </summary>
    internal static unsafe uint* MaxUInt32(uint* _Left, uint* _Right)
    {
        uint* t;
        if ((uint)(*(int*)_Left) >= (uint)(*(int*)_Right))
        {
            t = _Left;
        }
        else
        {
            t = _Right;
        }
        return t;
    }
    internal static unsafe NodeValue* NodeValueWrapperValue(NodeValueWrapper* o){ return (NodeValue*)o; }
    internal static unsafe NodeValue* AllocatorViewValue(AllocatorView* o){ return (NodeValue*)o; }
    /// <summary>
    /// Each ClassNode takes 8 bytes, and the handle sits in its second word. The walk starts at
    /// _First+4 and steps by 8 until _StopAt-4 equals _Last, so _Last-_First must be a multiple of
    /// 8. For example, _First 0x1000 and _Last 0x1010 check 0x1004 and 0x100C, then stop at 0x1014.
    /// </summary>
    internal static unsafe void ReleaseClassNodeRange(AllocatorView* o, ClassNode* _First, ClassNode* _Last)
    {
        ClassNode* _StopAt;
        if (_First != _Last)
        {
            _StopAt = (ClassNode*)((nint)_First + 4);
            do
            {
                // Zero handles are skipped, so partly filled or already released elements pass
                // through without a call to atx.
                if (*(int*)_StopAt != 0)
                {
                    atx((uint)(*(int*)_StopAt));
                }
                _StopAt = (ClassNode*)((nint)_StopAt + 8);
            }
            while ((nint)_StopAt - 4 != (nint)_Last);
        }
    }
    /// <summary>
    /// Turns an element count into a byte size of count times 8 and picks how to allocate it by
    /// that size.
    /// </summary>
    internal static unsafe ClassNode* AllocateClassNodes(NodeValue* o, uint _Count)
    {
        ClassNode* t;
        // 536870911 is the largest count whose times-8 value still fits in 32 bits; larger counts
        // go to asl.
        if (_Count > 536870911)
        {
            asl();
        }
        uint _Bytes;
        _Bytes = (uint)(_Count << 3);
        // Requests of 4096 bytes or more go through den, smaller nonzero ones through
        // AllocateMemory, and zero bytes give a null pointer. For example, 600 elements need 4800
        // bytes and use den, while 10 elements need 80 bytes and use AllocateMemory.
        if (_Bytes >= 4096)
        {
            t = (ClassNode*)den(_Bytes);
        }
        else if (_Bytes != 0)
        {
            t = (ClassNode*)AllocateMemory(_Bytes);
        }
        else
        {
            t = (ClassNode*)0;
        }
        return t;
    }
    internal static unsafe NodeIndexHolder* NodeIndexHolderOf(std.nm* o){ return (NodeIndexHolder*)o; }
    /// <summary>
    /// Same walk as ReleaseClassNodeRange, for 8-byte GameObjectNode elements whose second word is the handle.
    /// The same multiple-of-8 rule applies to the range.
    /// </summary>
    internal static unsafe void ReleaseGameObjectNodeRange(std.nm* o, GameObjectNode* _First, GameObjectNode* _Last)
    {
        GameObjectNode* _StopAt;
        if (_First != _Last)
        {
            // The start at offset 4 and the stride of 8 match the element layout, so each step
            // lands on the next element's handle word.
            _StopAt = (GameObjectNode*)((nint)_First + 4);
            do
            {
                if (*(int*)_StopAt != 0)
                {
                    atx((uint)(*(int*)_StopAt));
                }
                _StopAt = (GameObjectNode*)((nint)_StopAt + 8);
            }
            while ((nint)_StopAt - 4 != (nint)_Last);
        }
    }
    /// <summary>
    /// Returns the allocator's own address viewed as a reference holder; nothing is read.
    /// </summary>
    internal static unsafe NodeIndexRefHolder* EntryAllocatorRefHolder(EntryAllocator* o){ return (NodeIndexRefHolder*)o; }
}
