/*
 * Low-level helpers over raw 32-bit memory layouts, where links are stored as 4-byte ints at fixed
 * offsets and read by pointer casts. The repeated shapes are these: pair moves that copy two words
 * and then zero the source, identity returns, empty destroy stubs, tree-head builders and
 * recursive tree freeing, release of a handle at offset 4 through atx, size checks before a shift,
 * and owner slots at offset 0 or 12 that are released and deleted with a fixed byte size. The tree
 * helpers share one rule. Each CreateTreeHead method sets the byte at offset 13 to 1 on the head.
 * The matching FreeTreeSubtree method, and IsNodeBelowKey, treat a nonzero byte there as "not a
 * real node", so the head ends recursion and is never compared as a key.
 */
using System;
using std;
using System.Runtime.InteropServices;

internal partial class Native
{
	/// <summary>
	/// Moves two 4-byte words: copies offsets 0 and 4 from _Right into self, then zeros both in
	/// _Right, so afterwards only self holds them. Copying must come before zeroing. If self and
	/// _Right are the same address, both words end up zero.
	/// </summary>
	internal static unsafe void MoveAssignPair01(StlNodeUa* self, StlNodeUa* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	/// <summary>
	/// Identity helper: returns _Arg unchanged, with no read and no null check.
	/// </summary>
	internal static unsafe EvNode* ReturnNodePointer01(EvNode* _Arg) => _Arg;

	/// <summary>
	/// Same copy-then-zero move as MoveAssignPair01, applied to the StlNodeUb layout.
	/// </summary>
	internal static unsafe void MoveAssignPair02(StlNodeUb* self, StlNodeUb* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe EtNode* ReturnNodePointer02(EtNode* _Arg) => _Arg;

	/// <summary>
	/// Same two-word move as MoveAssignPair01; _Right is left with zeros at offsets 0 and 4.
	/// </summary>
	internal static unsafe void MoveAssignPair03(StlNodeUc* self, StlNodeUc* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe EsNode* ReturnNodePointer03(EsNode* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair04(StlNodeUd* self, StlNodeUd* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	/// <summary>
	/// Returns false for any node flagged at offset 13 as the sentinel, so the key at offset 16 is
	/// never read from the head. Otherwise it returns true only when CompareNarrowStrings of _Keyval
	/// against the node's key is zero or positive.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNodeBelowKey(NodeListHead* self, ListNodeLeaf* _Bound, NarrowString* _Keyval) => *(sbyte*)((nint)_Bound + 13) == 0 && CompareNarrowStrings(_Keyval, (NarrowString*)((nint)_Bound + 16)) >= 0;

	/// <summary>
	/// Returns the TypeNode pointer as given; null passes through.
	/// </summary>
	internal static unsafe TypeNode* ReturnNodePointer04(TypeNode* _Arg) => _Arg;

	/// <summary>
	/// Two-word move for StlNodeUi: copies offsets 0 and 4 into self, then clears them in _Right.
	/// </summary>
	internal static unsafe void MoveAssignPair05(StlNodeUi* self, StlNodeUi* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe MonoScryNode* ReturnNodePointer05(MonoScryNode* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair06(StlNodeUj* self, StlNodeUj* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe ArrayNode* ReturnNodePointer06(ArrayNode* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair07(StlNodeUk* self, StlNodeUk* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe StructNode* ReturnNodePointer07(StructNode* _Arg) => _Arg;

	/// <summary>
	/// Two-word move for QhHandle with the same copy-then-zero order; aliasing self and _Right
	/// zeroes both words.
	/// </summary>
	internal static unsafe void MoveAssignPair08(QhHandle* self, QhHandle* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe ObjectNode* ReturnNodePointer08(ObjectNode* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair09(QiHandle* self, QiHandle* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe ClassNode* ReturnNodePointer09(ClassNode* _Arg) => _Arg;

	/// <summary>
	/// Two-word move for NodePairHolder: after the call, _Right reads as two zero words.
	/// </summary>
	internal static unsafe void MoveAssignPair10(NodePairHolder* self, NodePairHolder* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe ScryNode* ReturnNodePointer10(ScryNode* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair11(StlNodeUl* self, StlNodeUl* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe DvNode* ReturnNodePointer11(DvNode* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair12(StlNodeUm* self, StlNodeUm* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe NativeTypeBlock* ReturnNodePointer12(NativeTypeBlock* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair13(StlNodeUr* self, StlNodeUr* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe NativeScryFactoryBlock* ReturnNodePointer13(NativeScryFactoryBlock* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair14(StlNodeUs* self, StlNodeUs* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe EbBuffer* ReturnNodePointer14(EbBuffer* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair15(StlNodeUt* self, StlNodeUt* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe EaBuffer* ReturnNodePointer15(EaBuffer* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair16(RpHandle* self, RpHandle* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe DzBuffer* ReturnNodePointer16(DzBuffer* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair17(RqObject* self, RqObject* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe DxBuffer* ReturnNodePointer17(DxBuffer* _Arg) => _Arg;

	internal static unsafe void MoveAssignPair18(NodePairHolderAlt* self, NodePairHolderAlt* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal static unsafe DsBuffer* ReturnNodePointer18(DsBuffer* _Arg) => _Arg;

	/// <summary>
	/// Two-word move for StlNodeUu, matching the other MoveAssignPair helpers word for word.
	/// </summary>
	internal static unsafe void MoveAssignPair19(StlNodeUu* self, StlNodeUu* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	/// <summary>
	/// Compares the pointed-to values and returns _Left when *_Right &gt;= *_Left, otherwise
	/// _Right, so the result points at the smaller value and at _Left on a tie. Example: *_Left = 3
	/// and *_Right = 7 gives _Left; *_Left = 9 and *_Right = 2 gives _Right.
	/// </summary>
	internal static unsafe uint* MaxOfPointers(uint* _Left, uint* _Right) => (*_Right >= *_Left) ? _Left : _Right;

	/// <summary>
	/// Returns the WideString pointer unchanged; no string data is read.
	/// </summary>
	internal static unsafe WideString* ReturnValuePointer01(WideString* _Val) => _Val;

	internal static unsafe CharBuffer* ReturnNodePointer19(CharBuffer* _Arg) => _Arg;

	internal static unsafe CharHeader* ReturnNodePointer20(CharHeader* _Arg) => _Arg;

	internal static unsafe StlNodeTo* ReturnValuePointer02(StlNodeTo* _Val) => _Val;

	internal static unsafe StlNodeTo* ReturnValuePointer03(StlNodeTo* _Val) => _Val;

	internal static unsafe FqList* ReturnValuePointer04(FqList* _Val) => _Val;

	/// <summary>
	/// Writes zero into the 4-byte words at offsets 0 and 4 and returns self, so the call can be
	/// used as an expression.
	/// </summary>
	internal static unsafe StlAllocatorXh* ConstructEmptyIterPair01(StlAllocatorXh* self, std._One_then_variadic_args_t __unnamed000, FqArg* _Val1, std._Zero_then_variadic_args_t* s)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal static unsafe ByteStorage* ReturnNodePointer21(ByteStorage* _Arg) => _Arg;

	/// <summary>
	/// Forwards to ddt with the index advanced by one, passing the functor before the object, which
	/// is the reverse of this method's parameter order. Example: _Idx = 0 reaches ddt as 1.
	/// </summary>
	internal static unsafe void InvokeFunctorAtIndex01(uint _Idx, BoolStorage* _Obj, StlFunctorXy* _Func) => ddt(_Idx + 1u, _Func, _Obj);

	/// <summary>
	/// Same forwarding as InvokeFunctorAtIndex01, but to ddu: index plus one, then functor, then
	/// object.
	/// </summary>
	internal static unsafe void InvokeFunctorAtIndex02(uint _Idx, BoolStorage* _Obj, StlFunctorXy* _Func) => ddu(_Idx + 1u, _Func, _Obj);

	/// <summary>
	/// Empty body: the bool is left as it is. The other Destroy...NoOp helpers for primitive types
	/// below behave the same way.
	/// </summary>
	internal static unsafe void DestroyBoolNoOp(bool* _Obj)
	{
	}

	/// <summary>
	/// Forwards to ddv with _Idx + 1, the StlFunctorVs functor and the object, in that order.
	/// </summary>
	internal static unsafe void InvokeFunctorAtIndex03(uint _Idx, BoolStorage* _Obj, StlFunctorVs* _Func) => ddv(_Idx + 1u, _Func, _Obj);

	internal static unsafe void DestroyByteNoOp(byte* _Obj)
	{
	}

	internal static unsafe void DestroySbyteNoOp01(sbyte* _Obj)
	{
	}

	internal static unsafe void DestroyUshortNoOp(ushort* _Obj)
	{
	}

	internal static unsafe void DestroyShortNoOp(short* _Obj)
	{
	}

	internal static unsafe void DestroyUintNoOp(uint* _Obj)
	{
	}

	internal static unsafe void DestroyIntNoOp(int* _Obj)
	{
	}

	internal static unsafe void DestroyUlongNoOp(ulong* _Obj)
	{
	}

	internal static unsafe void DestroyLongNoOp(long* _Obj)
	{
	}

	internal static unsafe void DestroySbyteNoOp02(sbyte* _Obj)
	{
	}

	internal static unsafe void DestroyDoubleNoOp(double* _Obj)
	{
	}

	internal static unsafe void DestroyFloatNoOp(float* _Obj)
	{
	}

	/// <summary>
	/// Treats the 4-byte word at offset 4 as a handle and passes it to atx only when it is nonzero.
	/// The word is not cleared afterwards, so the node still holds the same value after the call.
	/// </summary>
	internal static unsafe void ReleaseNodeBuffer01(EvNode* _Obj)
	{
		// The signed int is reinterpreted as uint; only the zero versus nonzero test below depends
		// on it.
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	/// <summary>
	/// Same offset-4 release as ReleaseNodeBuffer01, for EqNode.
	/// </summary>
	internal static unsafe void ReleaseNodeBuffer02(EqNode* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe void ReleaseNodeBuffer03(UnrealObjectNode* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	/// <summary>
	/// Offset-4 handle release for ArrayValue; a zero word makes this a no-op.
	/// </summary>
	internal static unsafe void ReleaseNodeBuffer04(ArrayValue* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe ListLeafHolder* ReturnValuePointer05(ListLeafHolder* _Val) => _Val;

	internal static unsafe ListLeafHolder* ReturnValuePointer06(ListLeafHolder* _Val) => _Val;

	internal static unsafe NodeTreeRoot* ReturnValuePointer07(NodeTreeRoot* _Val) => _Val;

	/// <summary>
	/// Zeroes the two words at offsets 0 and 4 of the StlAllocatorXj layout and returns self.
	/// </summary>
	internal static unsafe StlAllocatorXj* ConstructEmptyIterPair02(StlAllocatorXj* self, std._One_then_variadic_args_t __unnamed000, FqArg* _Val1, std._Zero_then_variadic_args_t* s)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal static unsafe ListNodeHolder* ReturnValuePointer08(ListNodeHolder* _Val) => _Val;

	internal static unsafe ListNodeHolder* ReturnValuePointer09(ListNodeHolder* _Val) => _Val;

	internal static unsafe NodeListHead* ReturnValuePointer10(NodeListHead* _Val) => _Val;

	internal static unsafe StlAllocatorXk* ConstructEmptyIterPair03(StlAllocatorXk* self, std._One_then_variadic_args_t __unnamed000, FqArg* _Val1, std._Zero_then_variadic_args_t* s)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Calls ddw with the index raised by one; the functor is passed ahead of the LinkPointer
	/// object.
	/// </summary>
	internal static unsafe void InvokeFunctorAtIndex04(uint _Idx, LinkPointer* _Obj, StlFunctorXz* _Func) => ddw(_Idx + 1u, _Func, _Obj);

	internal static unsafe void InvokeFunctorAtIndex05(uint _Idx, LinkPointer* _Obj, StlFunctorVv* _Func) => ddx(_Idx + 1u, _Func, _Obj);

	/// <summary>
	/// Releases the offset-4 handle of a ClassNode through atx when it is nonzero.
	/// </summary>
	internal static unsafe void ReleaseNodeBuffer05(ClassNode* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe void ReleaseNodeBuffer06(ObjectNode* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe void ReleaseNodeBuffer07(StructNode* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe void ReleaseNodeBuffer08(ArrayNode* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe MapLeafHolder* ReturnValuePointer11(MapLeafHolder* _Val) => _Val;

	internal static unsafe MapLeafHolder* ReturnValuePointer12(MapLeafHolder* _Val) => _Val;

	internal static unsafe StlValueFt* ReturnValuePointer13(StlValueFt* _Val) => _Val;

	internal static unsafe StlAllocatorXl* ConstructEmptyIterPair04(StlAllocatorXl* self, std._One_then_variadic_args_t __unnamed000, FqArg* _Val1, std._Zero_then_variadic_args_t* s)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal static unsafe MapNodeHolder* ReturnValuePointer14(MapNodeHolder* _Val) => _Val;

	internal static unsafe MapNodeHolder* ReturnValuePointer15(MapNodeHolder* _Val) => _Val;

	internal static unsafe MapRoot* ReturnValuePointer16(MapRoot* _Val) => _Val;

	internal static unsafe StlAllocatorXm* ConstructEmptyIterPair05(StlAllocatorXm* self, std._One_then_variadic_args_t __unnamed000, FqArg* _Val1, std._Zero_then_variadic_args_t* s)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal static unsafe void InvokeFunctorAtIndex06(uint _Idx, BoolCell* _Obj, StlFunctorYa* _Func) => ddy(_Idx + 1u, _Func, _Obj);

	internal static unsafe void InvokeFunctorAtIndex07(uint _Idx, BoolCell* _Obj, StlFunctorVz* _Func) => ddz(_Idx + 1u, _Func, _Obj);

	/// <summary>
	/// Same guarded atx call on the word at offset 4, for DxBuffer.
	/// </summary>
	internal static unsafe void ReleaseNodeBuffer09(DxBuffer* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe void ReleaseNodeBuffer10(DzBuffer* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe void ReleaseNodeBuffer11(EaBuffer* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe void ReleaseNodeBuffer12(EbBuffer* _Obj)
	{
		uint buffer = (uint)(*(int*)((nint)_Obj + 4));
		if (buffer != 0u)
		{
			atx(buffer);
		}
	}

	internal static unsafe void DestroyCharPointerNoOp01(char** _Obj)
	{
	}

	/// <summary>
	/// Empty body; neither view is read or changed.
	/// </summary>
	internal static unsafe void DestroyXaNoOp(NodeHandleView* _Left, NodeHandleView* _Right)
	{
	}

	internal static unsafe char* ReturnCharPointer01(char* _Ptr) => _Ptr;

	internal static unsafe void DestroyCharPointerNoOp02(char** _Obj)
	{
	}

	/// <summary>
	/// Copies the pointer value itself, not the characters it points to, so both slots then refer
	/// to the same text.
	/// </summary>
	internal static unsafe void AssignCharPointer01(char** _Obj, char** source)
	{
		*_Obj = *source;
	}

	internal static unsafe char* ReturnCharPointer02(char* _Ptr) => _Ptr;

	internal static unsafe void DestroySbytePointerNoOp(sbyte** _Obj)
	{
	}

	internal static unsafe void AssignSbytePointer01(sbyte** _Obj, sbyte** source)
	{
		*_Obj = *source;
	}

	internal static unsafe sbyte* ReturnSbytePointer01(sbyte* _Ptr) => _Ptr;

	internal static unsafe void AssignSbytePointer02(sbyte** _Obj, sbyte** source)
	{
		*_Obj = *source;
	}

	/// <summary>
	/// Allocates one node through cva and turns it into an empty-tree head. Offsets 0, 4 and 8 all
	/// point back at the head, and bytes 12 and 13 are set to 1. FreeTreeSubtree01 stops at a node
	/// whose offset-13 byte is nonzero, so a tree that holds only this head frees nothing. Each
	/// (int) cast stores the pointer as a 32-bit value in a 4-byte link slot.
	/// </summary>
	internal static unsafe StlTreeNodeTn* CreateTreeHead01(FqHead* _Al)
	{
		StlTreeNodeTn* head = cva(_Al, 1u);
		*(int*)head = (int)head;
		*(int*)((nint)head + 4) = (int)head;
		*(int*)((nint)head + 8) = (int)head;
		*(sbyte*)((nint)head + 12) = 1;
		*(sbyte*)((nint)head + 13) = 1;
		return head;
	}

	internal static unsafe void NoOpVhPair(FqHead* _Left, FqHead* _Right)
	{
	}

	/// <summary>
	/// Visits elements from _First up to, but not including, _Last in 8-byte steps, and passes each
	/// nonzero word at offset 4 of an element to atx. The cursor starts at _First + 4, and the loop
	/// stops when cursor - 4 equals _Last. Example: _First = 100 and _Last = 116 reads words at 104
	/// and 112. _Last must lie a whole number of 8-byte steps past _First for the end test to
	/// match.
	/// </summary>
	internal static unsafe void ReleaseNodeRange01(ClassNode* _First, ClassNode* _Last, NodeValue* _Al)
	{
		// An empty range returns at once; without this test, the do-while below would run its body
		// once before checking.
		if ((nint)_First != (nint)_Last)
		{
			ClassNode* ptr = (ClassNode*)((nint)_First + 4);
			do
			{
				uint buffer = (uint)(*(int*)ptr);
				if (buffer != 0u)
				{
					atx(buffer);
				}
				ptr = (ClassNode*)((nint)ptr + 8);
			}
			while ((nint)ptr - 4 != (nint)_Last);
		}
	}

	/// <summary>
	/// Turns an element count into a byte size for 8-byte elements. 536870911 is the largest count
	/// whose product with 8 fits in 32 bits (536870911 * 8 = 4294967288). A larger count calls asl
	/// before the shift. Example: 3 returns 24.
	/// </summary>
	internal static uint CheckedSizeTimes8(uint _Count)
	{
		if (_Count > 536870911u)
		{
			asl();
		}
		return _Count << 3;
	}

	/// <summary>
	/// Chooses an allocator by size: 4096 bytes or more go to den, zero returns null without
	/// allocating, and 1 to 4095 bytes go to AllocateMemory. Example: 100 uses AllocateMemory, and
	/// 8192 uses den.
	/// </summary>
	internal static unsafe void* AllocateBytes(uint _Bytes) => (_Bytes >= 4096u) ? den(_Bytes) : ((_Bytes == 0u) ? null : AllocateMemory(_Bytes));

	/// <summary>
	/// Same 8-byte stepping walk as ReleaseNodeRange01, for GameObjectNode ranges: each element's
	/// offset-4 word goes to atx when it is nonzero.
	/// </summary>
	internal static unsafe void ReleaseNodeRange02(GameObjectNode* _First, GameObjectNode* _Last, NodeIndexHolder* _Al)
	{
		if ((nint)_First != (nint)_Last)
		{
			GameObjectNode* ptr = (GameObjectNode*)((nint)_First + 4);
			do
			{
				uint buffer = (uint)(*(int*)ptr);
				if (buffer != 0u)
				{
					atx(buffer);
				}
				ptr = (GameObjectNode*)((nint)ptr + 8);
			}
			while ((nint)ptr - 4 != (nint)_Last);
		}
	}

	/// <summary>
	/// Half-open walk over EcNode elements at 8-byte stride, releasing nonzero offset-4 words
	/// through atx; equal bounds do nothing.
	/// </summary>
	internal static unsafe void ReleaseNodeRange03(EcNode* _First, EcNode* _Last, NodeIndexRefHolder* _Al)
	{
		if ((nint)_First != (nint)_Last)
		{
			EcNode* ptr = (EcNode*)((nint)_First + 4);
			do
			{
				uint buffer = (uint)(*(int*)ptr);
				if (buffer != 0u)
				{
					atx(buffer);
				}
				ptr = (EcNode*)((nint)ptr + 8);
			}
			while ((nint)ptr - 4 != (nint)_Last);
		}
	}

	/// <summary>
	/// Releases the offset-4 word of each 8-byte DxBuffer element in the range [_First, _Last)
	/// through atx.
	/// </summary>
	internal static unsafe void ReleaseNodeRange04(DxBuffer* _First, DxBuffer* _Last, BufferHeader* _Al)
	{
		if ((nint)_First != (nint)_Last)
		{
			DxBuffer* ptr = (DxBuffer*)((nint)_First + 4);
			do
			{
				uint buffer = (uint)(*(int*)ptr);
				if (buffer != 0u)
				{
					atx(buffer);
				}
				ptr = (DxBuffer*)((nint)ptr + 8);
			}
			while ((nint)ptr - 4 != (nint)_Last);
		}
	}

	/// <summary>
	/// Returns the bool pointer unchanged. The Return...Pointer helpers that follow do the same for
	/// their own primitive types.
	/// </summary>
	internal static unsafe bool* ReturnBoolPointer(bool* _Arg) => _Arg;

	internal static unsafe byte* ReturnBytePointer(byte* _Arg) => _Arg;

	internal static unsafe sbyte* ReturnSbytePointer02(sbyte* _Arg) => _Arg;

	internal static unsafe ushort* ReturnUshortPointer(ushort* _Arg) => _Arg;

	internal static unsafe short* ReturnShortPointer(short* _Arg) => _Arg;

	internal static unsafe uint* ReturnUintPointer(uint* _Arg) => _Arg;

	internal static unsafe int* ReturnIntPointer(int* _Arg) => _Arg;

	internal static unsafe ulong* ReturnUlongPointer(ulong* _Arg) => _Arg;

	internal static unsafe long* ReturnLongPointer(long* _Arg) => _Arg;

	internal static unsafe sbyte* ReturnSbytePointer03(sbyte* _Arg) => _Arg;

	internal static unsafe double* ReturnDoublePointer(double* _Arg) => _Arg;

	internal static unsafe float* ReturnFloatPointer(float* _Arg) => _Arg;

	/// <summary>
	/// Builds a tree head through cwq with the same self-linked layout as CreateTreeHead01: three
	/// links to itself and bytes 12 and 13 set to 1. FreeTreeSubtree02 relies on that offset-13
	/// byte to stop.
	/// </summary>
	internal static unsafe ListLeafNode* CreateTreeHead02(StlAllocatorVt* _Al)
	{
		ListLeafNode* head = cwq(_Al, 1u);
		*(int*)head = (int)head;
		*(int*)((nint)head + 4) = (int)head;
		*(int*)((nint)head + 8) = (int)head;
		*(sbyte*)((nint)head + 12) = 1;
		*(sbyte*)((nint)head + 13) = 1;
		return head;
	}

	internal static unsafe void NoOpVtPair(StlAllocatorVt* _Left, StlAllocatorVt* _Right)
	{
	}

	/// <summary>
	/// Builds a ListNodeLeaf head through cwu with all three links pointing to itself and the
	/// offset-13 byte set. Because of that byte, IsNodeBelowKey returns false for this head without
	/// reading a key, and FreeTreeSubtree03 stops at it.
	/// </summary>
	internal static unsafe ListNodeLeaf* CreateTreeHead03(NodeListHeader* _Al)
	{
		ListNodeLeaf* head = cwu(_Al, 1u);
		*(int*)head = (int)head;
		*(int*)((nint)head + 4) = (int)head;
		*(int*)((nint)head + 8) = (int)head;
		*(sbyte*)((nint)head + 12) = 1;
		*(sbyte*)((nint)head + 13) = 1;
		return head;
	}

	internal static unsafe void NoOpVuPair(NodeListHeader* _Left, NodeListHeader* _Right)
	{
	}

	/// <summary>
	/// Exchanges the two stored pointers through a temporary. Swapping a slot with itself leaves it
	/// unchanged.
	/// </summary>
	internal static unsafe void SwapMonoClassPointers(MonoClass** _Left, MonoClass** _Right)
	{
		MonoClass* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Swaps the two _Ref_count_base pointers only; no reference count is read or changed.
	/// </summary>
	internal static unsafe void SwapRefCountPointers(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
	{
		std._Ref_count_base* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Head builder for MapLeaf through cxg, using the self-linked layout shared by the other
	/// CreateTreeHead methods.
	/// </summary>
	internal static unsafe MapLeaf* CreateTreeHead04(MapTreeHeader* _Al)
	{
		MapLeaf* head = cxg(_Al, 1u);
		*(int*)head = (int)head;
		*(int*)((nint)head + 4) = (int)head;
		*(int*)((nint)head + 8) = (int)head;
		*(sbyte*)((nint)head + 12) = 1;
		*(sbyte*)((nint)head + 13) = 1;
		return head;
	}

	internal static unsafe void NoOpVxPair(MapTreeHeader* _Left, MapTreeHeader* _Right)
	{
	}

	/// <summary>
	/// Head builder for MapNode through cxl; its offset-13 byte of 1 ends recursion in
	/// FreeTreeSubtree05.
	/// </summary>
	internal static unsafe MapNode* CreateTreeHead05(MapHeader* _Al)
	{
		MapNode* head = cxl(_Al, 1u);
		*(int*)head = (int)head;
		*(int*)((nint)head + 4) = (int)head;
		*(int*)((nint)head + 8) = (int)head;
		*(sbyte*)((nint)head + 12) = 1;
		*(sbyte*)((nint)head + 13) = 1;
		return head;
	}

	internal static unsafe void NoOpVyPair(MapHeader* _Left, MapHeader* _Right)
	{
	}

	/// <summary>
	/// Swaps the two Il2CppClass pointers in place through a temporary.
	/// </summary>
	internal static unsafe void SwapIl2CppClassPointers(Il2CppClass** _Left, Il2CppClass** _Right)
	{
		Il2CppClass* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal static unsafe StlValueVb* ReturnValuePointer17(StlValueVb* _Val) => _Val;

	internal static unsafe void AssignCharPointer02(char** _Obj, char** source)
	{
		*_Obj = *source;
	}

	internal static unsafe StlValueVb* ReturnValuePointer18(StlValueVb* _Val) => _Val;

	internal static unsafe StlValueVd* ReturnValuePointer19(StlValueVd* _Val) => _Val;

	internal static unsafe StlValueVd* ReturnValuePointer20(StlValueVd* _Val) => _Val;

	/// <summary>
	/// Returns _Count as given, with no limit check, unlike CheckedSizeTimes2 and
	/// CheckedSizeTimes8.
	/// </summary>
	internal static uint ReturnCount(uint _Count) => _Count;

	/// <summary>
	/// Frees every real node under _Rootnode. On each turn it recurses into the link at offset 8,
	/// reads the link at offset 0 as the next node, and only then hands the current node to dfh, so
	/// nothing is read from a node after that call. Only the offset-8 side grows the call stack;
	/// the offset-0 side is walked in the loop. Passing a node whose offset-13 byte is set does
	/// nothing.
	/// </summary>
	internal static unsafe void FreeTreeSubtree01(StlNodeTo* self, FqHead* _Al, StlTreeNodeTn* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				FreeTreeSubtree01(self, _Al, *(StlTreeNodeTn**)((nint)_Rootnode + 8));
				StlTreeNodeTn* _Objs = _Rootnode;
				_Rootnode = *(StlTreeNodeTn**)_Rootnode;
				dfh(_Al, _Objs);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	/// <summary>
	/// Same recursive free as FreeTreeSubtree01, for ListLeafNode trees, with dfh replaced by dfj.
	/// </summary>
	internal static unsafe void FreeTreeSubtree02(ListLeafHolder* self, StlAllocatorVt* _Al, ListLeafNode* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				FreeTreeSubtree02(self, _Al, *(ListLeafNode**)((nint)_Rootnode + 8));
				ListLeafNode* _Objs = _Rootnode;
				_Rootnode = *(ListLeafNode**)_Rootnode;
				dfj(_Al, _Objs);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	/// <summary>
	/// Recursive free for ListNodeLeaf trees: recurse at offset 8, step to offset 0, then pass the
	/// old node to dfl.
	/// </summary>
	internal static unsafe void FreeTreeSubtree03(ListNodeHolder* self, NodeListHeader* _Al, ListNodeLeaf* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				FreeTreeSubtree03(self, _Al, *(ListNodeLeaf**)((nint)_Rootnode + 8));
				ListNodeLeaf* _Objs = _Rootnode;
				_Rootnode = *(ListNodeLeaf**)_Rootnode;
				dfl(_Al, _Objs);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	/// <summary>
	/// Recursive free for MapLeaf trees through dfn, stopping at any node whose offset-13 byte is
	/// nonzero.
	/// </summary>
	internal static unsafe void FreeTreeSubtree04(MapLeafHolder* self, MapTreeHeader* _Al, MapLeaf* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				FreeTreeSubtree04(self, _Al, *(MapLeaf**)((nint)_Rootnode + 8));
				MapLeaf* _Objs = _Rootnode;
				_Rootnode = *(MapLeaf**)_Rootnode;
				dfn(_Al, _Objs);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	/// <summary>
	/// Recursive free for MapNode trees through dfp, in the same order as FreeTreeSubtree01.
	/// </summary>
	internal static unsafe void FreeTreeSubtree05(MapNodeHolder* self, MapHeader* _Al, MapNode* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				FreeTreeSubtree05(self, _Al, *(MapNode**)((nint)_Rootnode + 8));
				MapNode* _Objs = _Rootnode;
				_Rootnode = *(MapNode**)_Rootnode;
				dfp(_Al, _Objs);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	/// <summary>
	/// Doubles _Count as a byte size for 2-byte elements. Counts above 2147483647, whose doubling
	/// would pass 32 bits, call asl before the shift. Example: 5 returns 10.
	/// </summary>
	internal static uint CheckedSizeTimes2(uint _Count)
	{
		if (_Count > 2147483647u)
		{
			asl();
		}
		return _Count << 1;
	}

	/// <summary>
	/// Walks EuNode elements in 8-byte steps from _First to _Last, excluding _Last, and releases
	/// each nonzero offset-4 word through atx.
	/// </summary>
	internal static unsafe void ReleaseNodeRange05(EuNode* _First, EuNode* _Last, NodeAllocatorView* _Al)
	{
		if ((nint)_First != (nint)_Last)
		{
			EuNode* ptr = (EuNode*)((nint)_First + 4);
			do
			{
				uint buffer = (uint)(*(int*)ptr);
				if (buffer != 0u)
				{
					atx(buffer);
				}
				ptr = (EuNode*)((nint)ptr + 8);
			}
			while ((nint)ptr - 4 != (nint)_Last);
		}
	}

	/// <summary>
	/// Always runs cvu on self first. It then frees the 4-byte block only when bit 0 of A_0 is set,
	/// and returns self in both cases. Example: A_0 = 0 cleans up but keeps the memory; A_0 = 1
	/// also deletes it, after which the returned pointer no longer refers to owned memory.
	/// </summary>
	internal static unsafe void* DeleteWithOptionalFree(NodeRefHolder* self, uint A_0)
	{
		cvu(self);
		if ((A_0 & 1u) != 0u)
		{
			delete(self, 4u);
		}
		return self;
	}

	/// <summary>
	/// Hands over the pointer stored at offset 4: reads it, zeros the slot, and returns it, so self
	/// no longer refers to it. A zero slot returns null.
	/// </summary>
	internal static unsafe MapNode* ReleaseOwnedPointer01(StlPtrYf* self)
	{
		int owned = *(int*)((nint)self + 4);
		*(int*)((nint)self + 4) = 0;
		return (MapNode*)owned;
	}

	/// <summary>
	/// Same hand-over as ReleaseOwnedPointer01: the returned MapLeaf pointer is cleared from offset
	/// 4 of self.
	/// </summary>
	internal static unsafe MapLeaf* ReleaseOwnedPointer02(StlPtrYh* self)
	{
		int owned = *(int*)((nint)self + 4);
		*(int*)((nint)self + 4) = 0;
		return (MapLeaf*)owned;
	}

	/// <summary>
	/// Takes the ListNodeLeaf pointer out of offset 4 and leaves zero in its place.
	/// </summary>
	internal static unsafe ListNodeLeaf* ReleaseOwnedPointer03(StlPtrYj* self)
	{
		int owned = *(int*)((nint)self + 4);
		*(int*)((nint)self + 4) = 0;
		return (ListNodeLeaf*)owned;
	}

	/// <summary>
	/// Reads the owned pointer at offset 12. When it is nonnull, runs czy on it before deleting its
	/// 20-byte block, so czy works on memory that is still allocated. A null slot does nothing, and
	/// the slot itself is not cleared.
	/// </summary>
	internal static unsafe void DeleteScryField(StlPtrYk* self)
	{
		Il2CppScry* ptr = (Il2CppScry*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			czy(ptr);
			delete(ptr, 20u);
		}
	}

	/// <summary>
	/// Same release as DeleteScryField, but the pointer is kept at offset 0.
	/// </summary>
	internal static unsafe void DeleteScryPointer(StlPtrYl* self)
	{
		Il2CppScry* ptr = (Il2CppScry*)(*(int*)self);
		if (ptr != null)
		{
			czy(ptr);
			delete(ptr, 20u);
		}
	}

	/// <summary>
	/// Stores _Ptr_ at offset 0 without touching any pointer already held there, and returns self.
	/// </summary>
	internal static unsafe StlPtrYl* AssignScryPointer(StlPtrYl* self, Il2CppScry* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}

	/// <summary>
	/// Reads the pointer at offset 12; when it is nonnull, calls ReleaseObject and then deletes its
	/// 52-byte block.
	/// </summary>
	internal static unsafe void DeleteObjectField(StlPtrYm* self)
	{
		Il2CppObject* ptr = (Il2CppObject*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			ReleaseObject(ptr);
			delete(ptr, 52u);
		}
	}

	/// <summary>
	/// Offset-0 version of DeleteObjectField: ReleaseObject, then a 52-byte delete, skipped for
	/// null.
	/// </summary>
	internal static unsafe void DeleteObjectPointer(StlPtrYn* self)
	{
		Il2CppObject* ptr = (Il2CppObject*)(*(int*)self);
		if (ptr != null)
		{
			ReleaseObject(ptr);
			delete(ptr, 52u);
		}
	}

	internal static unsafe StlPtrYn* AssignObjectPointer(StlPtrYn* self, Il2CppObject* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}

	/// <summary>
	/// Reads the pointer at offset 12; when it is nonnull, calls ReleaseStruct and then frees 32
	/// bytes.
	/// </summary>
	internal static unsafe void DeleteStructField(StlPtrYo* self)
	{
		Il2CppStruct* ptr = (Il2CppStruct*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			ReleaseStruct(ptr);
			delete(ptr, 32u);
		}
	}

	internal static unsafe void DeleteStructPointer(StlPtrYp* self)
	{
		Il2CppStruct* ptr = (Il2CppStruct*)(*(int*)self);
		if (ptr != null)
		{
			ReleaseStruct(ptr);
			delete(ptr, 32u);
		}
	}

	internal static unsafe StlPtrYp* AssignStructPointer(StlPtrYp* self, Il2CppStruct* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}

	/// <summary>
	/// Offset-12 owner release for Il2CppArray: ReleaseArray runs first, then the 60-byte block is
	/// deleted.
	/// </summary>
	internal static unsafe void DeleteArrayField(StlPtrYq* self)
	{
		Il2CppArray* ptr = (Il2CppArray*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			ReleaseArray(ptr);
			delete(ptr, 60u);
		}
	}

	internal static unsafe void DeleteArrayPointer(StlPtrYr* self)
	{
		Il2CppArray* ptr = (Il2CppArray*)(*(int*)self);
		if (ptr != null)
		{
			ReleaseArray(ptr);
			delete(ptr, 60u);
		}
	}

	internal static unsafe StlPtrYr* AssignArrayPointer(StlPtrYr* self, Il2CppArray* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}

	/// <summary>
	/// Reads the pointer at offset 12 and, when it is nonnull, passes it to cyu with 1. Unlike the
	/// Delete... helpers, no separate delete call follows here.
	/// </summary>
	internal static unsafe void ReleaseMonoScryField(StlPtrYs* self)
	{
		MonoScry* ptr = (MonoScry*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			cyu(ptr, 1u);
		}
	}

	/// <summary>
	/// Offset-0 version of ReleaseMonoScryField: a nonnull pointer goes to cyu with 1.
	/// </summary>
	internal static unsafe void ReleaseMonoScryPointer(StlPtrYt* self)
	{
		MonoScry* ptr = (MonoScry*)(*(int*)self);
		if (ptr != null)
		{
			cyu(ptr, 1u);
		}
	}

	internal static unsafe StlPtrYt* AssignMonoScryPointer(StlPtrYt* self, MonoScry* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}

	/// <summary>
	/// For a nonnull pointer at offset 12, ReleaseMonoObject runs, then the 52-byte block is
	/// deleted.
	/// </summary>
	internal static unsafe void DeleteMonoObjectField(StlPtrYu* self)
	{
		MonoObject* ptr = (MonoObject*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			ReleaseMonoObject(ptr);
			delete(ptr, 52u);
		}
	}

	internal static unsafe void DeleteMonoObjectPointer(StlPtrYv* self)
	{
		MonoObject* ptr = (MonoObject*)(*(int*)self);
		if (ptr != null)
		{
			ReleaseMonoObject(ptr);
			delete(ptr, 52u);
		}
	}

	internal static unsafe StlPtrYv* AssignMonoObjectPointer(StlPtrYv* self, MonoObject* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}

	/// <summary>
	/// Releases a MonoStruct held at offset 12 through ReleaseMonoStruct, then frees its 32 bytes.
	/// </summary>
	internal static unsafe void DeleteMonoStructField(StlPtrYw* self)
	{
		MonoStruct* ptr = (MonoStruct*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			ReleaseMonoStruct(ptr);
			delete(ptr, 32u);
		}
	}

	internal static unsafe void DeleteMonoStructPointer(StlPtrYx* self)
	{
		MonoStruct* ptr = (MonoStruct*)(*(int*)self);
		if (ptr != null)
		{
			ReleaseMonoStruct(ptr);
			delete(ptr, 32u);
		}
	}

	internal static unsafe StlPtrYx* AssignMonoStructPointer(StlPtrYx* self, MonoStruct* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}

	/// <summary>
	/// For a nonnull MonoArray at offset 12, calls ReleaseMonoArray, then deletes 56 bytes.
	/// </summary>
	internal static unsafe void DeleteMonoArrayField(StlPtrYy* self)
	{
		MonoArray* ptr = (MonoArray*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			ReleaseMonoArray(ptr);
			delete(ptr, 56u);
		}
	}

	internal static unsafe void DeleteMonoArrayPointer(StlPtrYz* self)
	{
		MonoArray* ptr = (MonoArray*)(*(int*)self);
		if (ptr != null)
		{
			ReleaseMonoArray(ptr);
			delete(ptr, 56u);
		}
	}

	internal static unsafe StlPtrYz* AssignMonoArrayPointer(StlPtrYz* self, MonoArray* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}

	/// <summary>
	/// Passes a nonnull UnrealScry pointer from offset 12 to czg with 1; no delete call follows
	/// here.
	/// </summary>
	internal static unsafe void ReleaseUnrealScryField(StlPtrZa* self)
	{
		UnrealScry* ptr = (UnrealScry*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			czg(ptr, 1u);
		}
	}

	internal static unsafe void ReleaseUnrealScryPointer(StlPtrZb* self)
	{
		UnrealScry* ptr = (UnrealScry*)(*(int*)self);
		if (ptr != null)
		{
			czg(ptr, 1u);
		}
	}

	internal static unsafe StlPtrZb* AssignUnrealScryPointer(StlPtrZb* self, UnrealScry* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}

	/// <summary>
	/// For a nonnull pointer at offset 12, calls ReleaseUnrealArray and then deletes its 44-byte
	/// block.
	/// </summary>
	internal static unsafe void DeleteUnrealArrayField(StlPtrZc* self)
	{
		UnrealArray* ptr = (UnrealArray*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			ReleaseUnrealArray(ptr);
			delete(ptr, 44u);
		}
	}

	/// <summary>
	/// Same as DeleteUnrealArrayField, reading the owned pointer from offset 0 instead.
	/// </summary>
	internal static unsafe void DeleteUnrealArrayPointer(StlPtrZd* self)
	{
		UnrealArray* ptr = (UnrealArray*)(*(int*)self);
		if (ptr != null)
		{
			ReleaseUnrealArray(ptr);
			delete(ptr, 44u);
		}
	}

	/// <summary>
	/// Writes _Ptr_ into offset 0 and returns self; an earlier pointer in the slot is overwritten
	/// without being released.
	/// </summary>
	internal static unsafe StlPtrZd* AssignUnrealArrayPointer(StlPtrZd* self, UnrealArray* _Ptr_)
	{
		*(int*)self = (int)_Ptr_;
		return self;
	}
}
