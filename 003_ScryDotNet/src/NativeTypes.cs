// The native core's types, as the managed code names them. They are opaque: the code only passes
// pointers to them and reads their words at the offsets that Native knows. A type that code keeps
// by value has its native (32-bit) size.
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// C# gives a struct with no fields and no Size a size of one byte, so GameObjectNode,
    /// SceneNode and ScryNode are usable only as pointer targets; sizeof or pointer arithmetic on
    /// them would step one byte, not one native element.
    /// </summary>
    public struct GameObjectNode { }
    public struct SceneNode { }
    public struct ScryNode { }
    /// <summary>
    /// Size = 8 makes sizeof(TypeNode) 8 although the struct declares nothing, so a managed buffer
    /// of three TypeNodes spans 24 bytes, and each one kept by value covers two 32-bit native words
    /// that the managed side can reach only through pointer casts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct TypeNode { }
    /// <summary>
    /// Each StructLayout attribute binds only to the declaration right after it, so sorting or
    /// moving these lines must carry the attribute along; a node separated from it drops back to
    /// one byte, and every buffer sized from sizeof comes up short.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct ImageNode { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct FieldNode { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct ClassNode { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct MonoScryNode { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct ObjectNode { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct StructNode { }
    /// <summary>
    /// Every node from TypeNode to ArrayNode has the same 8-byte size, so one stride covers an
    /// array of any of them; default(ArrayNode) is eight zero bytes, because a field-less struct
    /// still has its declared size zero-filled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct ArrayNode { }
    /// <summary>
    /// UnrealObjectNode carries no Size, so unlike the nodes above it is one byte wide and fits
    /// only as the target of a pointer.
    /// </summary>
    public struct UnrealObjectNode { }
    /// <summary>
    /// With no fields, every value of these three is indistinguishable from its default, so they
    /// carry meaning only through the type name where they are used.
    /// </summary>
    public struct _One_then_variadic_args_t { }
    public struct _Ref_count_base { }
    public struct _Zero_then_variadic_args_t { }
    public struct hd { }
    public struct he { }
    public struct hf { }
    public struct hg { }
    public struct hh { }
    public struct hi { }
    public struct hj { }
    public struct hk { }
    public struct hl { }
    public struct hm { }
    public struct hn { }
    public struct ho { }
    public struct hp { }
    public struct ie { }
    public struct ig { }
    public struct ih { }
    public struct iu { }
    /// <summary>
    /// Nesting _Locimp, id and facet inside locale adds no bytes to it: nested types are members,
    /// not fields, so locale stays one byte and the inner names are reached as std.locale._Locimp
    /// and so on.
    /// </summary>
    public struct locale
    {
        public struct _Locimp { }
        public struct id { }
        public struct facet { }
    }
    public struct nm { }
    public struct vw { }
}

// The runtime's element-type numbering, shared by the three (see ToScriptTypeEnum).
public enum MonoTypeEnum { ELEMENT_TYPE_END = 0, ELEMENT_TYPE_VOID = 1, ELEMENT_TYPE_BOOLEAN = 2, ELEMENT_TYPE_CHAR = 3, ELEMENT_TYPE_I1 = 4, ELEMENT_TYPE_U1 = 5, ELEMENT_TYPE_I2 = 6, ELEMENT_TYPE_U2 = 7, ELEMENT_TYPE_I4 = 8, ELEMENT_TYPE_U4 = 9, ELEMENT_TYPE_I8 = 10, ELEMENT_TYPE_U8 = 11, ELEMENT_TYPE_R4 = 12, ELEMENT_TYPE_R8 = 13, ELEMENT_TYPE_STRING = 14, ELEMENT_TYPE_PTR = 15, ELEMENT_TYPE_BYREF = 16, ELEMENT_TYPE_VALUETYPE = 17, ELEMENT_TYPE_CLASS = 18, ELEMENT_TYPE_VAR = 19, ELEMENT_TYPE_ARRAY = 20, ELEMENT_TYPE_GENERICINST = 21, ELEMENT_TYPE_TYPEDBYREF = 22, ELEMENT_TYPE_I = 24, ELEMENT_TYPE_U = 25, ELEMENT_TYPE_FNPTR = 27, ELEMENT_TYPE_OBJECT = 28, ELEMENT_TYPE_SZARRAY = 29, ELEMENT_TYPE_MVAR = 30, ELEMENT_TYPE_ENUM = 0x55 }
/// <summary>
/// Il2CppTypeEnum copies MonoTypeEnum value for value, so a cast between the two keeps the member,
/// e.g. (Il2CppTypeEnum)MonoTypeEnum.ELEMENT_TYPE_SZARRAY is ELEMENT_TYPE_SZARRAY, 29; a member
/// added to one enum and not to the other two breaks that one-to-one cast.
/// </summary>
public enum Il2CppTypeEnum { ELEMENT_TYPE_END = 0, ELEMENT_TYPE_VOID = 1, ELEMENT_TYPE_BOOLEAN = 2, ELEMENT_TYPE_CHAR = 3, ELEMENT_TYPE_I1 = 4, ELEMENT_TYPE_U1 = 5, ELEMENT_TYPE_I2 = 6, ELEMENT_TYPE_U2 = 7, ELEMENT_TYPE_I4 = 8, ELEMENT_TYPE_U4 = 9, ELEMENT_TYPE_I8 = 10, ELEMENT_TYPE_U8 = 11, ELEMENT_TYPE_R4 = 12, ELEMENT_TYPE_R8 = 13, ELEMENT_TYPE_STRING = 14, ELEMENT_TYPE_PTR = 15, ELEMENT_TYPE_BYREF = 16, ELEMENT_TYPE_VALUETYPE = 17, ELEMENT_TYPE_CLASS = 18, ELEMENT_TYPE_VAR = 19, ELEMENT_TYPE_ARRAY = 20, ELEMENT_TYPE_GENERICINST = 21, ELEMENT_TYPE_TYPEDBYREF = 22, ELEMENT_TYPE_I = 24, ELEMENT_TYPE_U = 25, ELEMENT_TYPE_FNPTR = 27, ELEMENT_TYPE_OBJECT = 28, ELEMENT_TYPE_SZARRAY = 29, ELEMENT_TYPE_MVAR = 30, ELEMENT_TYPE_ENUM = 0x55 }
/// <summary>
/// The numbering skips 23 and 26 and puts ELEMENT_TYPE_ENUM at 0x55, which is 85; a raw 23 cast to
/// any of the three enums is still a legal value but has no name, so ToString prints 23 and a
/// switch over the members falls to its default.
/// </summary>
public enum UnityScriptTypeEnum { ELEMENT_TYPE_END = 0, ELEMENT_TYPE_VOID = 1, ELEMENT_TYPE_BOOLEAN = 2, ELEMENT_TYPE_CHAR = 3, ELEMENT_TYPE_I1 = 4, ELEMENT_TYPE_U1 = 5, ELEMENT_TYPE_I2 = 6, ELEMENT_TYPE_U2 = 7, ELEMENT_TYPE_I4 = 8, ELEMENT_TYPE_U4 = 9, ELEMENT_TYPE_I8 = 10, ELEMENT_TYPE_U8 = 11, ELEMENT_TYPE_R4 = 12, ELEMENT_TYPE_R8 = 13, ELEMENT_TYPE_STRING = 14, ELEMENT_TYPE_PTR = 15, ELEMENT_TYPE_BYREF = 16, ELEMENT_TYPE_VALUETYPE = 17, ELEMENT_TYPE_CLASS = 18, ELEMENT_TYPE_VAR = 19, ELEMENT_TYPE_ARRAY = 20, ELEMENT_TYPE_GENERICINST = 21, ELEMENT_TYPE_TYPEDBYREF = 22, ELEMENT_TYPE_I = 24, ELEMENT_TYPE_U = 25, ELEMENT_TYPE_FNPTR = 27, ELEMENT_TYPE_OBJECT = 28, ELEMENT_TYPE_SZARRAY = 29, ELEMENT_TYPE_MVAR = 30, ELEMENT_TYPE_ENUM = 0x55 }

/// <summary>
/// From here on the types sit in the global namespace rather than std, so their full names are
/// bare, e.g. NarrowString, while the node types above are std.TypeNode and so on.
/// </summary>
public struct __std_exception_data { }
public struct __std_type_info_data { }
public struct _Cvtvec { }
public struct _EXCEPTION_POINTERS { }
public struct _Il2CppValue { }
public struct _Locinfo { }
public struct _Mbstatet { }
/// <summary>
/// _MonoValue reserves 32 bytes, four times a node, when kept by value; since C# sees no fields,
/// its contents are reached only by casting a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
public struct _MonoValue { }
public struct _s__ThrowInfo { }
public struct _UnrealValue { }
public struct AllocatorView { }
public struct ArgHolder { }
public struct ArrayHandle { }
public struct ArrayValue { }
public struct BoolCell { }
public struct BoolStorage { }
public struct BufferHeader { }
public struct ByteCell { }
public struct ByteLink { }
public struct BytePointerSource { }
public struct ByteStorage { }
public struct CharBuffer { }
public struct CharBufferLimits { }
public struct CharBufferSource { }
public struct CharCodecvt { }
public struct CharHeader { }
public struct CharPointerWrapper { }
public struct CharSource { }
public struct DequeNodeRef { }
public struct DoubleCell { }
public struct DoubleLink { }
public struct DoubleSource { }
public struct DsBuffer { }
public struct DvNode { }
public struct DxBuffer { }
public struct DzBuffer { }
public struct EaBuffer { }
public struct EaSlot { }
public struct EbBuffer { }
public struct EbSlot { }
public struct EcNode { }
public struct GameObjectNodeVector { }
public struct EntryAllocator { }
public struct EpNode { }
public struct EqNode { }
public struct EsNode { }
public struct EtNode { }
public struct EuNode { }
public struct EvNode { }
public struct FlagFloatSource { }
public struct FlagHolder { }
public struct FlagIntSource { }
public struct FlagLongSource { }
public struct FlagPair { }
public struct FlagSByteAltSource { }
public struct FlagSByteSource { }
public struct FlagShortSource { }
public struct FlagUIntSource { }
public struct FlagULongSource { }
public struct FlagUShortSource { }
public struct FloatLink { }
public struct FloatSource { }
public struct FqArg { }
public struct FqContainer { }
public struct FqHead { }
/// <summary>
/// As with locale, FqList's nested _Copy_tag, like those in MapRoot, NodeListHead, NodeTreeRoot and
/// StlValueFt below, is a separate type and leaves the outer struct one byte wide.
/// </summary>
public struct FqList
{
    public struct _Copy_tag { }
}
public struct FzPointer { }
public struct GaPointer { }
public struct GcPointer { }
public struct GdPointer { }
public struct Il2CppArray { }
public struct Il2CppClass { }
public struct Il2CppFieldInfo { }
public struct Il2CppMetadataContext { }
public struct Il2CppObject { }
public struct Il2CppScry { }
public struct Il2CppStruct { }
public struct Il2CppType { }
public struct Il2CppUnityComponent { }
public struct Il2CppUnityGameObject { }
public struct Il2CppUnityObject { }
public struct Il2CppUnityScene { }
public struct Il2CppUnityScry { }
public struct IntLink { }
public struct IntSource { }
public struct ItemAllocator { }
public struct ItemArgHolder { }
public struct ItemBlockSource { }
public struct ItemHandleSource { }
public struct ItemIteratorSource { }
public struct ItemPointerSource { }
public struct ItemRefSource { }
public struct ItemSlotSource { }
/// <summary>
/// NarrowString and WideString below both reserve 24 bytes, so a string held by value takes the
/// same six 32-bit words whatever its character width; the characters are not fields here and are
/// read through pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
public struct NarrowString { }
public struct ko { }
public struct LeafList { }
public struct LinkHolder { }
public struct LinkPointer { }
public struct ListLeafHolder { }
public struct ListLeafNode { }
public struct ListNodeBaseSource { }
public struct ListNodeHolder { }
public struct ListNodeLeaf { }
public struct ListNodeSource { }
public struct LongLink { }
public struct LongSource { }
public struct MapContainer { }
public struct MapHeader { }
public struct MapLeaf { }
public struct MapLeafHolder { }
public struct MapNode { }
public struct MapNodeBase { }
public struct MapNodeHolder { }
public struct MapRoot
{
    public struct _Copy_tag { }
}
public struct MapTreeHeader { }
[StructLayout(LayoutKind.Sequential, Size = 24)]
public struct WideString { }
public struct MaybeLink { }
public struct mk { }
/// <summary>
/// MonoArray through MonoType share their names with the managed classes in ScryDotNet; members of
/// the global namespace are looked up before a file's top-level using directives, so a file that
/// imports ScryDotNet only at its top gets these empty structs instead, which is why the example
/// and the tests import it inside their own namespace.
/// </summary>
public struct MonoArray { }
public struct MonoClass { }
public struct MonoClassField { }
public struct MonoImage { }
public struct MonoObject { }
public struct MonoScry { }
public struct MonoStruct { }
public struct MonoType { }
public struct mu { }
public struct MwNode { }
public struct MxValue { }
public struct MyNode { }
public struct NaMap { }
public struct NativeScryFactoryBlock { }
public struct NativeTypeBlock { }
public struct NcNode { }
public struct NdValueRef { }
public struct NeNode { }
public struct NfNode { }
public struct NgValue { }
public struct NhNode { }
public struct NodeAllocatorView { }
public struct NodeBlockWrapper { }
public struct NodeHandleView { }
public struct NodeHolder { }
public struct NodeIndexHolder { }
public struct NodeIndexRefHolder { }
public struct NodeList { }
public struct NodeListHead
{
    public struct _Copy_tag { }
}
public struct NodeListHeader { }
public struct NodePairHolder { }
public struct NodePairHolderAlt { }
public struct NodeRefHolder { }
public struct NodeRefSource { }
public struct NodeTreeRoot
{
    public struct _Copy_tag { }
}
public struct NodeValue { }
public struct NodeValueWrapper { }
public struct np { }
public struct NrNode { }
public struct NsValue { }
public struct NtNode { }
public struct NuNode { }
public struct NvValue { }
public struct NwNode { }
public struct ObjectHolder { }
public struct OptionalRefA { }
public struct OptionalRefB { }
public struct OptionalRefC { }
public struct OptionalRefD { }
public struct OptionalRefE { }
public struct OptionalRefF { }
public struct Progress { }
public struct QhHandle { }
public struct QiHandle { }
public struct RpHandle { }
public struct RqObject { }
public struct RzPointer { }
public struct SaBuffer { }
public struct SByteLink { }
public struct SByteLinkAlt { }
public struct SByteSource { }
public struct Scry { }
public struct ScryMemoryAccessException { }
public struct ShortLink { }
public struct ShortSource { }
public struct SizeTypeSource { }
public struct StlAllocatorVt { }
public struct StlAllocatorXh { }
public struct StlAllocatorXj { }
public struct StlAllocatorXk { }
public struct StlAllocatorXl { }
public struct StlAllocatorXm { }
public struct StlFunctorVs { }
public struct StlFunctorVv { }
public struct StlFunctorVz { }
public struct StlFunctorXy { }
public struct StlFunctorXz { }
public struct StlFunctorYa { }
public struct StlNodeTo { }
public struct StlNodeUa { }
public struct StlNodeUb { }
public struct StlNodeUc { }
public struct StlNodeUd { }
public struct StlNodeUi { }
public struct StlNodeUj { }
public struct StlNodeUk { }
public struct StlNodeUl { }
public struct StlNodeUm { }
public struct StlNodeUr { }
public struct StlNodeUs { }
public struct StlNodeUt { }
public struct StlNodeUu { }
public struct StlPtrYf { }
public struct StlPtrYh { }
public struct StlPtrYj { }
public struct StlPtrYk { }
public struct StlPtrYl { }
public struct StlPtrYm { }
public struct StlPtrYn { }
public struct StlPtrYo { }
public struct StlPtrYp { }
public struct StlPtrYq { }
public struct StlPtrYr { }
public struct StlPtrYs { }
public struct StlPtrYt { }
public struct StlPtrYu { }
public struct StlPtrYv { }
public struct StlPtrYw { }
public struct StlPtrYx { }
public struct StlPtrYy { }
public struct StlPtrYz { }
public struct StlPtrZa { }
public struct StlPtrZb { }
public struct StlPtrZc { }
public struct StlPtrZd { }
public struct StlTreeNodeTn { }
public struct StlValueFt
{
    public struct _Copy_tag { }
}
public struct StlValueVb
{
    public struct _Bxty { }
}
public struct StlValueVd
{
    public struct _Bxty { }
}
public struct StringHeader { }
/// <summary>
/// StringSmallBuffer, like StlValueVb and StlValueVd above, nests a _Bxty, and as with the
/// _Copy_tag types the nesting leaves the outer struct one byte wide and unsized.
/// </summary>
public struct StringSmallBuffer
{
    public struct _Bxty { }
}
public struct SwapNodeA { }
public struct SwapNodeB { }
public struct SwapNodeC { }
public struct SwapNodeD { }
public struct SwapNodeE { }
public struct SwapNodeF { }
public struct SwapNodeG { }
public struct SwapNodeH { }
public struct SwapNodeI { }
public struct SwapNodeJ { }
public struct SwapNodeK { }
public struct td { }
public struct TreeHeader { }
public struct TreeHolder { }
public struct TreeNodeRoot { }
public struct TreeNodeSource { }
public struct UIntLink { }
public struct UIntSource { }
public struct ULongLink { }
public struct ULongSource { }
public struct UnrealArray { }
public struct UnrealClass { }
public struct UnrealObject { }
public struct UnrealObjectManager { }
public struct UnrealProperty { }
public struct UnrealPropertyType { }
public struct UnrealScry { }
public struct UnrealStruct { }
public struct UnusedTag { }
public struct UShortLink { }
public struct UShortSource { }
public struct ValueBase { }
public struct ValueBuffer { }
public struct ValueCopy { }
public struct ValueMove { }
public struct Variant { }
public struct VfBuffer { }
public struct VgBuffer { }
public struct VjView { }
public struct VkView { }
public struct VnView { }
public struct VoView { }
public struct VpView { }
/// <summary>
/// ZeroArgTag, like every other field-less struct here, has exactly one value, its default, so any
/// two values of it compare equal under ValueType.Equals and carry no data.
/// </summary>
public struct ZeroArgTag { }
