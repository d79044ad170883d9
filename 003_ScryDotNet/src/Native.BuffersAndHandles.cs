/*
 * Reads and writes native 32-bit layouts by raw byte offset: small-string narrow and wide strings,
 * 8-byte pairs of a pointer and a handle, node wrappers and vector-like buffers. Pointer fields
 * are stored as 4-byte ints, so each pointer read widens an int and each pointer write narrows
 * one. The pointer-and-handle pairs share one protocol. Release passes a non-zero handle at offset
 * 4 to atx. Move copies both words and then zeroes the source, so only one holder ever releases.
 * Destroy*Node releases the handle and then, if asked, deletes the 8-byte node. Strings decide
 * between inline and separate storage from the capacity word at offset 20.
 */
using std;

internal partial class Native
{
    /// <summary>
    /// Passes the map roots at offset 0 of both pairs to byy and returns self, so assignments can
    /// chain. Nothing else in the pair is touched here.
    /// </summary>
    internal static unsafe FlagPair* CopyFlagPair(FlagPair* self, FlagPair* _Right) { byy((MapRoot*)((nint)self + 0), (MapRoot*)((nint)_Right + 0)); return self; }

    /// <summary>
    /// The size word at offset 4 and the head word at offset 0 are zeroed before CreateTreeHead05
    /// runs, so the struct holds no stale values while the head is created. The returned head is
    /// then stored at offset 0, which leaves an empty pair: a head and a size of 0.
    /// </summary>
    internal static unsafe FlagPair* ResetFlagPair(FlagPair* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; *(int*)((nint)self + 0) = (int)CreateTreeHead05((MapHeader*)((nint)self + 0)); return self; }

    /// <summary>
    /// The element count lives in the second 4-byte word, the one ResetFlagPair zeroes. The int is
    /// reinterpreted as uint, so a stored -1 reads as 4294967295.
    /// </summary>
    internal static unsafe uint GetSizedBufferLength(MapRoot* self) { return (uint)(*(int*)((nint)self + 4)); }

    /// <summary>
    /// clu receives the same address twice, once viewed as the node holder and once as its header.
    /// </summary>
    internal static unsafe void ClearSizedBuffer(MapRoot* self) { clu((MapNodeHolder*)((nint)self + 0), (MapHeader*)((nint)self + 0)); }

    /// <summary>
    /// The owned-buffer structs below share one layout: a pointer at offset 0 and a handle at
    /// offset 4. A zero handle means nothing is owned, so atx is skipped. That is why releasing a
    /// moved-from struct is harmless.
    /// </summary>
    internal static unsafe void ReleaseOwnedBuffer(NativeTypeBlock* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    /// <summary>
    /// Ownership moves in two steps. Both words are copied into self first, then _Right is zeroed,
    /// so a later ReleaseOwnedBuffer on _Right sees handle 0 and does nothing. A handle that self
    /// already held is overwritten without going through atx, so it must be released before moving
    /// into self.
    /// </summary>
    internal static unsafe NativeTypeBlock* MoveOwnedBuffer(NativeTypeBlock* self, NativeTypeBlock* _Right) { *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 0) = 0; *(int*)((nint)_Right + 4) = 0; return self; }

    /// <summary>
    /// Same zero-handle rule as ReleaseOwnedBuffer, here over the string-buffer layout.
    /// </summary>
    internal static unsafe void ReleaseOwnedStringBuffer(NativeScryFactoryBlock* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    /// <summary>
    /// Same copy-then-zero order as MoveOwnedBuffer, so only self is left able to release the
    /// handle.
    /// </summary>
    internal static unsafe NativeScryFactoryBlock* MoveOwnedStringBuffer(NativeScryFactoryBlock* self, NativeScryFactoryBlock* _Right) { *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 0) = 0; *(int*)((nint)_Right + 4) = 0; return self; }

    /// <summary>
    /// Reads the signed byte at offset 24 and widens it with sign extension. A stored 1 returns 1,
    /// but a stored -1 returns 4294967295, and both test as non-zero.
    /// </summary>
    internal static unsafe uint GetFlagValue(FlagHolder* self) { return (uint)(*(sbyte*)((nint)self + 24)); }

    /// <summary>
    /// This and the As* casts that follow return the same address typed differently. They copy
    /// nothing: writes through the result change the original struct, and the result is valid only
    /// while that struct stays at this address.
    /// </summary>
    internal static unsafe BoolCell* AsBoolCell(FlagHolder* self) { return (BoolCell*)((nint)self + 0); }

    internal static unsafe bool* AsBoolPointer(BoolCell* self) { return (bool*)((nint)self + 0); }

    internal static unsafe byte* AsBytePointer(ByteCell* self) { return (byte*)((nint)self + 0); }

    internal static unsafe sbyte* AsSBytePointer(FlagSByteSource* self) { return (sbyte*)((nint)self + 0); }

    internal static unsafe ushort* AsUShortPointer(FlagUShortSource* self) { return (ushort*)((nint)self + 0); }

    internal static unsafe short* AsShortPointer(FlagShortSource* self) { return (short*)((nint)self + 0); }

    internal static unsafe uint* AsUIntPointer(FlagUIntSource* self) { return (uint*)((nint)self + 0); }

    internal static unsafe int* AsIntPointer(FlagIntSource* self) { return (int*)((nint)self + 0); }

    /// <summary>
    /// Eight bytes are read from this address as one value, so the struct must hold at least that
    /// many bytes at offset 0.
    /// </summary>
    internal static unsafe ulong* AsULongPointer(FlagULongSource* self) { return (ulong*)((nint)self + 0); }

    internal static unsafe long* AsLongPointer(FlagLongSource* self) { return (long*)((nint)self + 0); }

    internal static unsafe sbyte* AsSByteSlotPointer(FlagSByteAltSource* self) { return (sbyte*)((nint)self + 0); }

    internal static unsafe float* AsFloatPointer(FlagFloatSource* self) { return (float*)((nint)self + 0); }

    internal static unsafe double* AsDoublePointer(DoubleCell* self) { return (double*)((nint)self + 0); }

    /// <summary>
    /// A StringHeader begins with a WideString, so the wide helpers below apply to it directly:
    /// length at offset 16 and capacity at offset 20.
    /// </summary>
    internal static unsafe WideString* AsStringHeader(StringHeader* self) { return (WideString*)((nint)self + 0); }

    /// <summary>
    /// An item slot begins with a DxBuffer, so ReleaseDxBuffer, MoveDxBuffer and DestroyDxNode can
    /// act on the slot through this view.
    /// </summary>
    internal static unsafe DxBuffer* AsStringSlot(ItemSlotSource* self) { return (DxBuffer*)((nint)self + 0); }

    /// <summary>
    /// An iterator source begins with a DzBuffer, so the DzBuffer release and move helpers work
    /// through this view.
    /// </summary>
    internal static unsafe DzBuffer* AsStringViewSlot(ItemIteratorSource* self) { return (DzBuffer*)((nint)self + 0); }

    internal static unsafe EaBuffer* AsEaSlot(EaSlot* self) { return (EaBuffer*)((nint)self + 0); }

    internal static unsafe EbBuffer* AsEbSlot(EbSlot* self) { return (EbBuffer*)((nint)self + 0); }

    /// <summary>
    /// EbBuffer uses the same pointer-at-0, handle-at-4 layout. With MoveEbBuffer and DestroyEbNode
    /// it forms the same release, move and destroy set as the other buffers.
    /// </summary>
    internal static unsafe void ReleaseEbBuffer(EbBuffer* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    /// <summary>
    /// Copies first and then zeroes _Right, so releasing _Right afterwards finds handle 0.
    /// </summary>
    internal static unsafe EbBuffer* MoveEbBuffer(EbBuffer* self, EbBuffer* _Right) { *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 0) = 0; *(int*)((nint)_Right + 4) = 0; return self; }

    /// <summary>
    /// Same rule: a zero handle at offset 4 means nothing to release.
    /// </summary>
    internal static unsafe void ReleaseEaBuffer(EaBuffer* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    internal static unsafe EaBuffer* MoveEaBuffer(EaBuffer* self, EaBuffer* _Right) { *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 0) = 0; *(int*)((nint)_Right + 4) = 0; return self; }

    /// <summary>
    /// Offset 0 holds the address as a 4-byte int, which is widened back to a pointer. This layout
    /// only round-trips addresses that fit in 32 bits.
    /// </summary>
    internal static unsafe Il2CppStruct* GetRpHandle(RpHandle* self) { return (Il2CppStruct*)(*(int*)((nint)self + 0)); }

    /// <summary>
    /// Releases through atx only when the handle at offset 4 is non-zero.
    /// </summary>
    internal static unsafe void ReleaseDzBuffer(DzBuffer* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    internal static unsafe DzBuffer* MoveDzBuffer(DzBuffer* self, DzBuffer* _Right) { *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 0) = 0; *(int*)((nint)_Right + 4) = 0; return self; }

    /// <summary>
    /// Reads offset 0 only; the word at offset 4 plays no part in the result.
    /// </summary>
    internal static unsafe Il2CppObject* GetRqObject(RqObject* self) { return (Il2CppObject*)(*(int*)((nint)self + 0)); }

    internal static unsafe void ReleaseDxBuffer(DxBuffer* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    /// <summary>
    /// After the move, _Right holds zero in both words, so ReleaseDxBuffer on it skips atx.
    /// </summary>
    internal static unsafe DxBuffer* MoveDxBuffer(DxBuffer* self, DxBuffer* _Right) { *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 0) = 0; *(int*)((nint)_Right + 4) = 0; return self; }

    internal static unsafe void ReleaseDsBuffer(DsBuffer* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    /// <summary>
    /// Same ownership transfer as the other Move methods, over the DsBuffer layout.
    /// </summary>
    internal static unsafe DsBuffer* MoveDsBuffer(DsBuffer* self, DsBuffer* _Right) { *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 0) = 0; *(int*)((nint)_Right + 4) = 0; return self; }

    /// <summary>
    /// Returns the stored pointer and clears the field in the same call. Ownership passes to the
    /// caller, and a later FreeRzPointer on this struct hands FreeMemory a zero pointer instead of
    /// the block the caller now holds.
    /// </summary>
    internal static unsafe sbyte* TakeRzPointer(RzPointer* self) { var value = (sbyte*)(*(int*)((nint)self + 0)); *(int*)((nint)self + 0) = 0; return value; }

    /// <summary>
    /// Unlike TakeRzPointer, this leaves the field set, so the struct keeps the block.
    /// </summary>
    internal static unsafe sbyte* GetRzPointer(RzPointer* self) { return (sbyte*)(*(int*)((nint)self + 0)); }

    /// <summary>
    /// The field keeps its address after the call, so GetRzPointer afterwards returns the block
    /// that was just passed to FreeMemory.
    /// </summary>
    internal static unsafe void FreeRzPointer(RzPointer* self) { FreeMemory((void*)(*(int*)((nint)self + 0))); }

    /// <summary>
    /// _size goes through unchanged as the byte count. Any pointer already in the field is
    /// overwritten.
    /// </summary>
    internal static unsafe RzPointer* AllocateRzBuffer(RzPointer* self, uint _size) { *(int*)((nint)self + 0) = (int)AllocateUnityBuffer(_size); return self; }

    /// <summary>
    /// Offset 0 is read directly as the address of 2-byte chars; there is no inline storage in this
    /// layout.
    /// </summary>
    internal static unsafe char* GetSaChars(SaBuffer* self) { return (char*)(*(int*)((nint)self + 0)); }

    internal static unsafe void FreeSaBuffer(SaBuffer* self) { FreeMemory((void*)(*(int*)((nint)self + 0))); }

    /// <summary>
    /// _size counts 2-byte chars, so the byte count is _size shifted left by one: 100 chars request
    /// 200 bytes. Above 2147483647 the shift would wrap, since 2147483648 shifted left is 0 in 32
    /// bits, so those sizes request uint.MaxValue bytes instead.
    /// </summary>
    internal static unsafe SaBuffer* AllocateSaBuffer(SaBuffer* self, uint _size) { uint byteCount; if (_size <= 2147483647) { byteCount = _size << 1; } else { byteCount = uint.MaxValue; } *(int*)self = (int)AllocateUnityBuffer(byteCount); return self; }

    /// <summary>
    /// The length at offset 16 is in chars, not bytes. The capacity at offset 20 decides whether
    /// the first 16 bytes hold the chars or a pointer to them.
    /// </summary>
    internal static unsafe uint GetWideLength(WideString* self) { return (uint)(*(int*)((nint)self + 16)); }

    /// <summary>
    /// With a capacity below 8 the chars sit inline from offset 0; otherwise offset 0 holds their
    /// address. The offset is doubled for 2-byte chars, so _Off 3 on an inline string returns self
    /// plus 6 bytes. _Off is not compared with the length, so keep it in range.
    /// </summary>
    internal static unsafe char* GetWideCharAt(WideString* self, uint _Off) { var chars = (char*)((nint)self + 0); int isLarge; if (8 > (uint)(*(int*)((nint)self + 20))) { isLarge = 0; } else { isLarge = 1; } if ((byte)isLarge != 0) { chars = (char*)(*(int*)((nint)self + 0)); } return (char*)((int)(_Off * 2) + (nint)chars); }

    /// <summary>
    /// Same layout as WideString: length in chars at offset 16, capacity at offset 20.
    /// </summary>
    internal static unsafe uint GetKvLength(CharBufferLimits* self) { return (uint)(*(int*)((nint)self + 16)); }

    /// <summary>
    /// Uses the same inline-or-pointer rule as GetWideCharAt. With a capacity below 8 the returned
    /// pointer points into this struct, so it is only valid while the struct stays at this address.
    /// </summary>
    internal static unsafe char* GetKvChars(CharBufferLimits* self) { char* chars; int isLarge; chars = (char*)self; if (8 > (uint)(*(int*)((nint)self + 20))) { isLarge = 0; } else { isLarge = 1; } if ((byte)isLarge != 0) { chars = (char*)(*(int*)((nint)self + 0)); } return chars; }

    /// <summary>
    /// Same rule as GetWideCharAt over this layout. For example, capacity 10 means separate
    /// storage, so _Off 4 returns the stored address plus 8 bytes.
    /// </summary>
    internal static unsafe char* GetKvCharAt(CharBufferLimits* self, uint _Off) { var chars = (char*)((nint)self + 0); int isLarge; if (8 > (uint)(*(int*)((nint)self + 20))) { isLarge = 0; } else { isLarge = 1; } if ((byte)isLarge != 0) { chars = (char*)(*(int*)((nint)self + 0)); } return (char*)((int)(_Off * 2) + (nint)chars); }

    /// <summary>
    /// Each side resolves its char address with the 16-capacity rule before the call. cmu therefore
    /// receives an address and an explicit length for each string wherever its chars are stored,
    /// with self passed as the left operand.
    /// </summary>
    internal static unsafe int CompareNarrowStrings(NarrowString* self, NarrowString* _Right) { sbyte* leftChars, rightChars; uint leftLength; uint rightLength; rightLength = (uint)(*(int*)((nint)_Right + 16)); rightChars = (sbyte*)((nint)_Right + 0); int rightIsLarge; if (16 > (uint)(*(int*)((nint)_Right + 20))) { rightIsLarge = 0; } else { rightIsLarge = 1; } if ((byte)rightIsLarge != 0) { rightChars = (sbyte*)(*(int*)((nint)_Right + 0)); } leftLength = (uint)(*(int*)((nint)self + 16)); leftChars = (sbyte*)self; int leftIsLarge; if (16 > (uint)(*(int*)((nint)self + 20))) { leftIsLarge = 0; } else { leftIsLarge = 1; } if ((byte)leftIsLarge != 0) { leftChars = (sbyte*)(*(int*)((nint)self + 0)); } return cmu(leftChars, leftLength, rightChars, rightLength); }

    /// <summary>
    /// Keeping or shrinking the size goes to cch with the target size. Growing goes to ccj with the
    /// number of chars to add and the fill char. With size 5, _Newsize 8 calls ccj with 3 and _Ch,
    /// while _Newsize 5 or 2 calls cch and never uses _Ch.
    /// </summary>
    internal static unsafe void ResizeNarrowString(NarrowString* self, uint _Newsize, sbyte _Ch) { uint size; size = (uint)(*(int*)((nint)self + 16)); if (_Newsize <= size) { cch((NarrowString*)((nint)self + 0), _Newsize); } else { ccj((NarrowString*)((nint)self + 0), _Newsize - size, _Ch); } }

    /// <summary>
    /// Only the length word is read; storage placement depends on the capacity at offset 20, not on
    /// this value.
    /// </summary>
    internal static unsafe uint GetNarrowLength(NarrowString* self) { return (uint)(*(int*)((nint)self + 16)); }

    /// <summary>
    /// With a capacity below 16 the chars sit in the struct's first 16 bytes, so the result points
    /// into self and moves with it. With 16 or more, the address stored at offset 0 is returned.
    /// Capacity 15 returns self; capacity 31 returns the stored pointer.
    /// </summary>
    internal static unsafe sbyte* GetNarrowChars(NarrowString* self) { sbyte* chars; int isLarge; chars = (sbyte*)self; if (16 > (uint)(*(int*)((nint)self + 20))) { isLarge = 0; } else { isLarge = 1; } if ((byte)isLarge != 0) { chars = (sbyte*)(*(int*)((nint)self + 0)); } return chars; }

    /// <summary>
    /// Frees separate storage (a capacity of 16 or more, plus the terminator) and leaves the string
    /// empty. DestroyWideString does the same for 2-byte chars, whose threshold is 8.
    /// </summary>
    internal static unsafe void DestroyNarrowString(NarrowString* self) { uint capacity = (uint)(*(int*)((nint)self + 20)); if (capacity >= 16) { delete((void*)(*(int*)self), capacity + 1); } InitNarrowString(self); }

    /// <summary>
    /// Capacity 15 frees (15 + 1) * 2 = 32 bytes. Capacity 7 or less frees nothing because the
    /// chars were inline. InitWideString runs in both cases.
    /// </summary>
    internal static unsafe void DestroyWideString(WideString* self) { uint capacity = (uint)(*(int*)((nint)self + 20)); if (capacity >= 8) { delete((void*)(*(int*)self), (capacity + 1) * 2); } InitWideString(self); }

    /// <summary>
    /// A new node over the object of the 8-byte node self, which takes the shared count once more.
    /// </summary>
    internal static unsafe void* ShareNode(void* self) { void* node = AllocateMemory(8); *(long*)node = *(long*)self; uint handle = (uint)(*(int*)((nint)node + 4)); if (handle != 0) { AddSharedCount(handle); } return node; }

    /// <summary>
    /// The offset is in bytes because these chars are 1 byte wide. The 16-capacity inline rule
    /// picks the base, as in GetNarrowChars.
    /// </summary>
    internal static unsafe sbyte* GetNarrowCharAt(NarrowString* self, uint _Off) { var chars = (sbyte*)((nint)self + 0); int isLarge; if (16 > (uint)(*(int*)((nint)self + 20))) { isLarge = 0; } else { isLarge = 1; } if ((byte)isLarge != 0) { chars = (sbyte*)(*(int*)((nint)self + 0)); } return (sbyte*)((nint)chars + (int)_Off); }

    /// <summary>
    /// The node address becomes the wrapper's only field, stored as a 4-byte int at offset 0.
    /// </summary>
    internal static unsafe MwNode* InitMwNode(MwNode* self, StlTreeNodeTn* node, StlNodeTo* list) { *(int*)((nint)self + 0) = (int)node; return self; }

    /// <summary>
    /// Each Destroy*Node method has this body. The handle at offset 4 goes to atx when non-zero,
    /// then bit 0 of flags decides whether the 8-byte node itself is deleted: flags 1 or 3 release
    /// and delete, flags 0 or 2 only release. Self is returned either way, so after a delete the
    /// result must not be dereferenced.
    /// </summary>
    internal static unsafe void* DestroyEvNode(EvNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// Same handle-then-delete order as DestroyEvNode.
    /// </summary>
    internal static unsafe void* DestroyEuNode(EuNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyEtNode(EtNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyEsNode(EsNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// Takes an ArrayValue but treats it as an 8-byte node: handle at offset 4, and 8 bytes deleted
    /// when bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyErNode(ArrayValue* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyEqNode(EqNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// Each Reset*Handle method zeroes the handle word and then the pointer word without passing
    /// the handle to atx. A handle held before is dropped, not released, so run the matching
    /// Release*Buffer first if the struct owned one.
    /// </summary>
    internal static unsafe SwapNodeA* ResetTpHandle(SwapNodeA* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe void* DestroyEpNode(EpNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyUnrealObjectNode(UnrealObjectNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// Releases the handle before any delete, so atx never sees a node whose memory is already
    /// gone.
    /// </summary>
    internal static unsafe void* DestroyArrayNode(ArrayNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyStructNode(StructNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyObjectNode(ObjectNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyMonoScryNode(MonoScryNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyClassNode(ClassNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// After this reset, ReleaseTqBuffer and GetTqField see zeros.
    /// </summary>
    internal static unsafe SwapNodeB* ResetTqHandle(SwapNodeB* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe void* DestroyFieldNode(FieldNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe SwapNodeC* ResetTrHandle(SwapNodeC* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe void* DestroyImageNode(ImageNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyTypeNode(TypeNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyScryNode(ScryNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// Zeroing offset 4 makes a later ReleaseTsBuffer skip atx.
    /// </summary>
    internal static unsafe SwapNodeK* ResetTsHandle(SwapNodeK* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe void* DestroySceneNode(SceneNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe SwapNodeD* ResetTtHandle(SwapNodeD* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe void* DestroyGameObjectNode(GameObjectNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe SwapNodeE* ResetTuHandle(SwapNodeE* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe void* DestroyEcNode(EcNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// The release step matches ReleaseEbBuffer; bit 0 of flags adds the 8-byte delete.
    /// </summary>
    internal static unsafe void* DestroyEbNode(EbBuffer* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// The release step matches ReleaseEaBuffer, followed by the optional delete.
    /// </summary>
    internal static unsafe void* DestroyEaNode(EaBuffer* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyDzNode(DzBuffer* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// Works on the NativeScryFactoryBlock layout that ReleaseOwnedStringBuffer reads, so its
    /// release step matches that method.
    /// </summary>
    internal static unsafe void* DestroyDyNode(NativeScryFactoryBlock* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyDxNode(DxBuffer* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe SwapNodeF* ResetTvHandle(SwapNodeF* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// Treats a CharPointerWrapper as the same 8-byte node, with its handle at offset 4.
    /// </summary>
    internal static unsafe void* DestroyDwNode(CharPointerWrapper* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe void* DestroyDvNode(DvNode* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    /// <summary>
    /// ReleaseOwnedBuffer plus an optional 8-byte delete, over the NativeTypeBlock layout.
    /// </summary>
    internal static unsafe void* DestroyDuNode(NativeTypeBlock* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe SwapNodeG* ResetTwHandle(SwapNodeG* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe void* DestroyDsNode(DsBuffer* self, uint flags) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } if ((flags & 1) != 0) { delete((void*)self, 8); } return (void*)self; }

    internal static unsafe SwapNodeH* ResetTxHandle(SwapNodeH* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// Returns at once; nothing in the ByteStorage is read or changed.
    /// </summary>
    internal static unsafe void NoOpOa(ByteStorage* self) { return; }

    internal static unsafe SwapNodeI* ResetTyHandle(SwapNodeI* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe SwapNodeJ* ResetTzHandle(SwapNodeJ* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe StlNodeUa* ResetUaHandle(StlNodeUa* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe StlNodeUb* ResetUbHandle(StlNodeUb* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe StlNodeUc* ResetUcHandle(StlNodeUc* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe StlNodeUd* ResetUdHandle(StlNodeUd* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// Like InitMwNode: the node address is stored as an int at offset 0.
    /// </summary>
    internal static unsafe NcNode* InitNcNode(NcNode* self, ListLeafNode* node, ListLeafHolder* list) { *(int*)((nint)self + 0) = (int)node; return self; }

    internal static unsafe NfNode* InitNfNode(NfNode* self, ListNodeLeaf* node, ListNodeHolder* list) { *(int*)((nint)self + 0) = (int)node; return self; }

    internal static unsafe StlNodeUi* ResetUiHandle(StlNodeUi* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe StlNodeUj* ResetUjHandle(StlNodeUj* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// Returns without touching the LinkHolder.
    /// </summary>
    internal static unsafe void NoOpPe(LinkHolder* self) { return; }

    internal static unsafe StlNodeUk* ResetUkHandle(StlNodeUk* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe QhHandle* ResetQhHandle(QhHandle* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe QiHandle* ResetQiHandle(QiHandle* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe StlNodeUl* ResetUlHandle(StlNodeUl* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe StlNodeUm* ResetUmHandle(StlNodeUm* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// Stores the leaf address at offset 0, the same place GetNsNodeValue later reads from.
    /// </summary>
    internal static unsafe NrNode* InitNrNode(NrNode* self, MapLeaf* node, MapLeafHolder* list) { *(int*)((nint)self + 0) = (int)node; return self; }

    internal static unsafe NuNode* InitNuNode(NuNode* self, MapNode* node, MapNodeHolder* list) { *(int*)((nint)self + 0) = (int)node; return self; }

    internal static unsafe StlNodeUr* ResetUrHandle(StlNodeUr* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe StlNodeUs* ResetUsHandle(StlNodeUs* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe void NoOpQm(FlagHolder* self) { return; }

    internal static unsafe StlNodeUt* ResetUtHandle(StlNodeUt* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// Clears both words of the RpHandle, so GetRpHandle returns null afterwards.
    /// </summary>
    internal static unsafe RpHandle* ResetRpHandle(RpHandle* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// After this reset, GetRqObject returns null.
    /// </summary>
    internal static unsafe RqObject* ResetRqHandle(RqObject* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe StlNodeUu* ResetUuHandle(StlNodeUu* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// The NoOp methods from here down return without reading their argument.
    /// </summary>
    internal static unsafe void NoOpUw(MapNodeBase* self) { return; }

    internal static unsafe void NoOpUx(CharBufferSource* self) { return; }

    internal static unsafe void NoOpUy(CharSource* self) { return; }

    internal static unsafe void NoOpVa(StringSmallBuffer* self) { return; }

    internal static unsafe void NoOpVb(StlValueVb* self) { return; }

    internal static unsafe void NoOpVd(StlValueVd* self) { return; }

    /// <summary>
    /// Vf and Vg keep their handle at offset 0 rather than 4, and release through brk and bqs
    /// rather than atx. A zero handle skips the call.
    /// </summary>
    internal static unsafe void ReleaseVfBuffer(VfBuffer* self) { uint handle; handle = (uint)(*(int*)((nint)self + 0)); if (handle != 0) { brk(handle); } }

    /// <summary>
    /// Same zero-handle check as ReleaseVfBuffer, with bqs as the release call.
    /// </summary>
    internal static unsafe void ReleaseVgBuffer(VgBuffer* self) { uint handle; handle = (uint)(*(int*)((nint)self + 0)); if (handle != 0) { bqs(handle); } }

    /// <summary>
    /// The value sits 16 bytes past the start of the node whose address is stored at offset 0, so a
    /// node at address 4096 yields a value at 4112. After the no-argument InitMyNode the stored
    /// address is 0 and this returns 16, so call it only on a wrapper built from a node.
    /// </summary>
    internal static unsafe MxValue* GetMyNodeValue(MyNode* self) { return (MxValue*)(*(int*)((nint)self + 0) + 16); }

    /// <summary>
    /// The overload with a node stores that node's address; the overload below stores 0 for an
    /// empty wrapper.
    /// </summary>
    internal static unsafe MyNode* InitMyNode(MyNode* self, StlTreeNodeTn* _Pnode, StlNodeTo* _Plist) { *(int*)((nint)self + 0) = (int)_Pnode; return self; }
    /// <summary>
    /// A zero address marks the wrapper as holding no node.
    /// </summary>
    internal static unsafe MyNode* InitMyNode(MyNode* self) { *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// The list begins at offset 0, so this view and AsFqListView return the same address.
    /// </summary>
    internal static unsafe StlNodeTo* AsFqList(FqList* self) { return (StlNodeTo*)((nint)self + 0); }

    internal static unsafe StlNodeTo* AsFqListView(FqList* self) { return (StlNodeTo*)((nint)self + 0); }

    /// <summary>
    /// Views the same address as the list's head, the type CreateTreeHead01 receives.
    /// </summary>
    internal static unsafe FqHead* AsFqHeadView(FqList* self) { return (FqHead*)self; }

    /// <summary>
    /// The address check stops self-assignment from clearing the tree it is about to copy.
    /// Otherwise ClearTreeCore empties self before cpw copies _Right into it.
    /// </summary>
    internal static unsafe FqList* CopyFqAssign(FqList* self, FqList* _Right) { FqList._Copy_tag tag; if ((nint)self != (nint)_Right) { ClearTreeCore(self); cpw(self, _Right, tag); } return self; }

    /// <summary>
    /// Same order as ResetFlagPair: zero the size at offset 4 and the head at offset 0, then store
    /// the head from CreateTreeHead01. _Parg is not read.
    /// </summary>
    internal static unsafe FqList* InitFqFromArg(FqList* self, FqArg* _Parg) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 0) = 0; *(int*)((nint)self + 0) = (int)CreateTreeHead01((FqHead*)((nint)self + 0)); return self; }

    internal static unsafe GdPointer* AsVjView(VjView* self) { return (GdPointer*)self; }

    /// <summary>
    /// A null _Ptr does nothing. Otherwise cfu receives the block at offset 4 while the 16-byte
    /// object still exists, and only then is that object deleted.
    /// </summary>
    internal static unsafe void ReleaseGdPointer(GdPointer* self, UnrealPropertyType* _Ptr) { if (_Ptr != null) { cfu((NodeBlockWrapper*)((nint)_Ptr + 4)); delete((void*)_Ptr, 16); } }

    internal static unsafe VkView* AsVkView(NaMap* self) { return (VkView*)self; }

    internal static unsafe void NoOpNa(NaMap* self, NarrowString* first, NarrowString* second) { return; }

    internal static unsafe NodeValue* AsVlView(AllocatorView* self) { return (NodeValue*)self; }

    /// <summary>
    /// cdj supplies storage for _Newcapacity 8-byte elements. First and last both point at its
    /// start, and end points past the last slot: capacity 4 puts end at buffer + 32. With first
    /// equal to last, the buffer holds no elements after this call.
    /// </summary>
    internal static unsafe void ReallocateNbBuffer(AllocatorView* self, uint _Newcapacity) { ClassNode* buffer = cdj((NodeValue*)((nint)self + 0), _Newcapacity); *(int*)((nint)self + 0) = (int)buffer; *(int*)((nint)self + 4) = (int)buffer; *(int*)((nint)self + 8) = (int)((int)(_Newcapacity * 8) + (nint)buffer); }

    /// <summary>
    /// Returns self unchanged; _Al is not read.
    /// </summary>
    internal static unsafe NodeValue* PassThroughVl(NodeValue* self, NodeValue* _Al) { return self; }

    /// <summary>
    /// The value sits 16 bytes into the node whose address is stored at offset 0, as in
    /// GetMyNodeValue.
    /// </summary>
    internal static unsafe NdValueRef* GetNdNodeValue(NeNode* self) { return (NdValueRef*)(*(int*)((nint)self + 0) + 16); }

    internal static unsafe NeNode* InitNeNode(NeNode* self, ListLeafNode* _Pnode, ListLeafHolder* _Plist) { *(int*)((nint)self + 0) = (int)_Pnode; return self; }
    /// <summary>
    /// Stores 0, so GetNdNodeValue on this wrapper would return 16.
    /// </summary>
    internal static unsafe NeNode* InitNeNode(NeNode* self) { *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe NgValue* GetNgNodeValue(NhNode* self) { return (NgValue*)(*(int*)((nint)self + 0) + 16); }

    internal static unsafe NhNode* InitNhNode(NhNode* self, ListNodeLeaf* _Pnode, ListNodeHolder* _Plist) { *(int*)((nint)self + 0) = (int)_Pnode; return self; }
    /// <summary>
    /// An empty wrapper: address 0 at offset 0.
    /// </summary>
    internal static unsafe NhNode* InitNhNode(NhNode* self) { *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe GcPointer* AsVnView(VnView* self) { return (GcPointer*)self; }

    /// <summary>
    /// A null _Ptr does nothing. Otherwise ccx runs on the 36-byte object before it is deleted.
    /// </summary>
    internal static unsafe void ReleaseGcPointer(GcPointer* self, Il2CppUnityScene* _Ptr) { if (_Ptr != null) { ccx(_Ptr); delete((void*)_Ptr, 36); } }

    internal static unsafe GaPointer* AsVoView(VoView* self) { return (GaPointer*)self; }

    /// <summary>
    /// avo receives the object viewed as an Il2CppUnityObject, and then the 28 bytes are deleted.
    /// Null is skipped.
    /// </summary>
    internal static unsafe void ReleaseGaPointer(GaPointer* self, Il2CppUnityGameObject* _Ptr) { if (_Ptr != null) { avo((Il2CppUnityObject*)_Ptr); delete((void*)_Ptr, 28); } }

    internal static unsafe FzPointer* AsVpView(VpView* self) { return (FzPointer*)self; }

    /// <summary>
    /// ReleaseObject runs before the 52-byte delete, so it still sees live memory. Null is skipped.
    /// </summary>
    internal static unsafe void ReleaseFzPointer(FzPointer* self, Il2CppObject* _Ptr) { if (_Ptr != null) { ReleaseObject(_Ptr); delete((void*)_Ptr, 52); } }

    internal static unsafe BufferHeader* AsVqView(ItemAllocator* self) { return (BufferHeader*)self; }

    /// <summary>
    /// Same three-pointer setup as ReallocateNbBuffer, with storage from AllocateItemBuffer:
    /// capacity 10 puts end at buffer + 80, and first equals last.
    /// </summary>
    internal static unsafe void ReallocateNqBuffer(ItemAllocator* self, uint _Newcapacity) { DxBuffer* buffer = AllocateItemBuffer((BufferHeader*)((nint)self + 0), _Newcapacity); *(int*)((nint)self + 0) = (int)buffer; *(int*)((nint)self + 4) = (int)buffer; *(int*)((nint)self + 8) = (int)((int)(_Newcapacity * 8) + (nint)buffer); }

    /// <summary>
    /// Returns self; _Al is ignored.
    /// </summary>
    internal static unsafe BufferHeader* PassThroughVq(BufferHeader* self, BufferHeader* _Al) { return self; }

    internal static unsafe NsValue* GetNsNodeValue(NtNode* self) { return (NsValue*)(*(int*)((nint)self + 0) + 16); }

    internal static unsafe NtNode* InitNtNode(NtNode* self, MapLeaf* _Pnode, MapLeafHolder* _Plist) { *(int*)((nint)self + 0) = (int)_Pnode; return self; }
    /// <summary>
    /// Zero address; GetNsNodeValue would then return 16.
    /// </summary>
    internal static unsafe NtNode* InitNtNode(NtNode* self) { *(int*)((nint)self + 0) = 0; return self; }

    internal static unsafe NvValue* GetNvNodeValue(NwNode* self) { return (NvValue*)(*(int*)((nint)self + 0) + 16); }

    /// <summary>
    /// Stores the map node's address at offset 0, where GetNvNodeValue adds 16 to reach the value.
    /// </summary>
    internal static unsafe NwNode* InitNwNode(NwNode* self, MapNode* _Pnode, MapNodeHolder* _Plist) { *(int*)((nint)self + 0) = (int)_Pnode; return self; }
    internal static unsafe NwNode* InitNwNode(NwNode* self) { *(int*)((nint)self + 0) = 0; return self; }

    /// <summary>
    /// The Tp through Tx structs share the owned-buffer layout. Release passes the handle at offset
    /// 4 to atx, the getters read the pointer at offset 0, and ResetTpHandle and its peers zero
    /// both words without releasing.
    /// </summary>
    internal static unsafe void ReleaseTpBuffer(SwapNodeA* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    /// <summary>
    /// Reads offset 0 only; the handle is left alone.
    /// </summary>
    internal static unsafe UnrealProperty* GetTpPointer(SwapNodeA* self) { return (UnrealProperty*)(*(int*)((nint)self + 0)); }

    internal static unsafe void ReleaseTqBuffer(SwapNodeB* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    /// <summary>
    /// Offset 0 is widened from a 4-byte int back to a field pointer.
    /// </summary>
    internal static unsafe MonoClassField* GetTqField(SwapNodeB* self) { return (MonoClassField*)(*(int*)((nint)self + 0)); }

    internal static unsafe void ReleaseTsBuffer(SwapNodeK* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    internal static unsafe Il2CppUnityScene* GetTsScene(SwapNodeK* self) { return (Il2CppUnityScene*)(*(int*)((nint)self + 0)); }

    internal static unsafe void ReleaseTtBuffer(SwapNodeD* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    /// <summary>
    /// Returns the stored address; a pair zeroed by ResetTtHandle yields null.
    /// </summary>
    internal static unsafe Il2CppUnityGameObject* GetTtGameObject(SwapNodeD* self) { return (Il2CppUnityGameObject*)(*(int*)((nint)self + 0)); }

    internal static unsafe void ReleaseTuBuffer(SwapNodeE* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    internal static unsafe Il2CppUnityComponent* GetTuComponent(SwapNodeE* self) { return (Il2CppUnityComponent*)(*(int*)((nint)self + 0)); }

    internal static unsafe void ReleaseTvBuffer(SwapNodeF* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    internal static unsafe Il2CppFieldInfo* GetTvFieldInfo(SwapNodeF* self) { return (Il2CppFieldInfo*)(*(int*)((nint)self + 0)); }

    /// <summary>
    /// Same release rule; a zeroed pair skips atx.
    /// </summary>
    internal static unsafe void ReleaseTwBuffer(SwapNodeG* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    internal static unsafe void ReleaseTxBuffer(SwapNodeH* self) { uint handle; handle = (uint)(*(int*)((nint)self + 4)); if (handle != 0) { atx(handle); } }

    /// <summary>
    /// Reads the pointer word; ResetTxHandle makes this return null.
    /// </summary>
    internal static unsafe UnrealPropertyType* GetTxPropertyType(SwapNodeH* self) { return (UnrealPropertyType*)(*(int*)((nint)self + 0)); }

    /// <summary>
    /// The AsLq casts reinterpret one BoolStorage address. AsLqUShort reads two bytes from there,
    /// so it also covers the byte after the first one.
    /// </summary>
    internal static unsafe bool* AsLqBool(BoolStorage* _Obj) { return (bool*)_Obj; }

    internal static unsafe byte* AsLqByte(BoolStorage* _Obj) { return (byte*)_Obj; }

    internal static unsafe sbyte* AsLqSByte(BoolStorage* _Obj) { return (sbyte*)_Obj; }

    internal static unsafe ushort* AsLqUShort(BoolStorage* _Obj) { return (ushort*)_Obj; }
}
