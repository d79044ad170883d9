/*
 * Declares the managed-to-native boundary: P/Invoke imports into a native core named "scry" plus
 * imports from the Windows kernel and the Visual C++ runtime DLLs, with a set of static fields
 * held at fixed addresses. The scry imports read Mono and IL2CPP runtime metadata (classes, types,
 * fields, methods), read object, struct and array values, and read Unreal objects, properties and
 * arrays. The runtime-DLL imports cover pointer encoding, wide and multibyte string conversion,
 * locale facets, raw memory, and C++ exception objects. Many scry calls take caller-owned storage
 * as a second argument and return a pointer of that same type, so callers must supply storage of
 * the right size and layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using ScryDotNet;
using std;

internal partial class Native
{
	/// <summary>
	/// FixedAddressValueType keeps this static value-type field at one memory location that the
	/// garbage collector never moves, so its address can be passed to native code and stays valid
	/// for the field's lifetime.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress ExitProgressFirst;

	/// <summary>
	/// A 32-bit counter kept at a fixed address, so native code that holds its address can read or
	/// write it without pinning.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitCountFirst;

	/// <summary>
	/// Same fixed-address rule as the other Progress fields; each of the four is a separate field
	/// at its own location.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress ExitProgressSecond;

	/// <summary>
	/// Fixed-address int, declared separately from ExitCountFirst.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitCountSecond;

	/// <summary>
	/// Third of the four fixed-address Progress fields.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress ExitProgressThird;

	/// <summary>
	/// A bool at a fixed address; natives given its address see one byte, so any struct or pointer
	/// cast over it must match that size.
	/// </summary>
	[FixedAddressValueType]
	internal static bool ExitFlag;

	/// <summary>
	/// Fourth fixed-address Progress field, separate storage from the other three.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress ExitProgressFourth;

	/// <summary>
	/// Unmanaged pointer to a function pointer that takes no arguments and returns nothing. Paired
	/// by type with __onexitbegin_app_domain, so the two can mark the ends of a table of such
	/// entries. Calling through an entry requires an unsafe context.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Untyped native buffer pointer held at a fixed address; nothing here allocates or frees it,
	/// so whoever sets it owns that memory.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* ExitStateBuffer;

	/// <summary>
	/// Fixed-address index beside ExitStateBuffer; any value used to offset into that buffer must
	/// stay within what was allocated for it.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitStateIndex;

	/// <summary>
	/// Unsigned 32-bit size kept with the begin and end function-pointer fields, so a zero value
	/// wraps on decrement rather than going negative.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Start pointer of the table of parameterless function pointers whose other end is held in
	/// __onexitend_app_domain.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Windows DecodePointer reverses EncodePointer within the same process and returns the
	/// original pointer. The reliability contract promises success without corrupting state, which
	/// lets it be called inside constrained execution regions.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Windows EncodePointer returns an encoded form of the pointer that only DecodePointer in this
	/// process turns back into the original; the encoded value must not be dereferenced.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	/// <summary>
	/// ThisCall passes p0 as the object the native member runs on, so p0 must point to a live
	/// _Locinfo; p1 is a caller-supplied _Cvtvec returned as the result.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Cvtvec* CreateCvtVectorFromLocinfo(_Locinfo* p0, _Cvtvec* p1);

	/// <summary>
	/// ThisCall again: p0 is the _Locinfo instance, and the result points to a 16-bit character
	/// string owned by that instance, valid only while it lives.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* GetLocinfoDecimalPoint(_Locinfo* p0);

	/// <summary>
	/// Same shape as GetLocinfoDecimalPoint: a pointer into the _Locinfo instance's own storage,
	/// not a copy the caller frees.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* GetLocinfoThousandsSep(_Locinfo* p0);

	/// <summary>
	/// Reads the numeric value of a locale facet id through ThisCall on p0; that value is what
	/// InstallLocaleFacet takes as its third argument.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetLocaleIdValue(locale.id* p0);

	/// <summary>
	/// Installs a facet into the locale implementation p0 under the numeric id p2, which
	/// GetLocaleIdValue yields for a locale.id.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void InstallLocaleFacet(locale._Locimp* p0, locale.facet* p1, uint p2);

	/// <summary>
	/// Member call on the codec state p0: converts the byte range p2 to p3 into 16-bit characters
	/// in the range p5 to p6. The sbyte** and char** outputs receive how far each side was consumed
	/// or written. p1 carries the multibyte shift state between calls, so one _Mbstatet must be
	/// reused for one stream.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ConvertMultibyteSequence(ko* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4, char* p5, char* p6, char** p7);

	/// <summary>
	/// ThisCall on p0 with a 32-bit argument, returning a pointer of the same codec type;
	/// ReleaseCodecState is the matching call for a state obtained this way.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ko* AdvanceCodecState(ko* p0, uint p1);

	/// <summary>
	/// Releases the codec state p0; it must not be used afterwards.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseCodecState(ko* p0);

	/// <summary>
	/// ThisCall on the type descriptor p0 with a narrow character pointer; returns a descriptor
	/// pointer of the same type.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe td* GetTypeDescriptorName(td* p0, sbyte* p1);

	/// <summary>
	/// The native core's entry points come from the library "scry", looked up by the method's name.
	/// PreserveSig passes the return value through unchanged instead
	/// of turning it into an exception, so callers check results themselves. The same applies to
	/// every import declared this way.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe EqNode* GetObjectProperty(UnrealObject* p0, EqNode* p1);

	/// <summary>
	/// Result is written into the caller's NarrowString p1 and the same kind of pointer is
	/// returned, following the MSVC shape for returning a class by value.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetObjectName(UnrealObject* p0, NarrowString* p1);

	/// <summary>
	/// CRT invalid-parameter handler that does not return; control never comes back to the managed
	/// caller.
	/// </summary>
	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// Entry point for the Mono side: p0 is caller storage for a MonoScry and p1 a DsBuffer
	/// argument; the filled MonoScry pointer is returned.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MonoScry* ScryFindSource(MonoScry* p0, DsBuffer* p1);

	/// <summary>
	/// Reads from a MonoScry into the caller's ClassNode p1. p2 is an untyped address and p3 an
	/// ImageNode, so callers must pass pointers of exactly these layouts.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ClassNode* ScryReadEntry(MonoScry* p0, ClassNode* p1, void* p2, ImageNode* p3);

	/// <summary>
	/// Fills caller storage p1 from the MonoScry p0, taking a NarrowString p2; the offset variant
	/// below adds a NaMap argument.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ImageNode* ScryNextLine(MonoScry* p0, ImageNode* p1, NarrowString* p2);

	/// <summary>
	/// Same as ScryNextLine with an extra NaMap p2 between the image storage and the string.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ImageNode* ScryNextLineWithOffset(MonoScry* p0, ImageNode* p1, NaMap* p2, NarrowString* p3);

	/// <summary>
	/// Returns the address carried by a ScryMemoryAccessException object; the pointer is only
	/// meaningful as a value to report, not one to dereference.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetExceptionAddress(ScryMemoryAccessException* p0);

	/// <summary>
	/// Copies the exception's message into caller storage p1 and returns it; GetExceptionDetail
	/// fills the same string type with further text.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetExceptionMessage(ScryMemoryAccessException* p0, NarrowString* p1);

	/// <summary>
	/// Plain 32-bit code read from the exception object; no caller storage needed.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetExceptionCode(ScryMemoryAccessException* p0);

	/// <summary>
	/// Detail text of the exception, written into the caller's NarrowString p1.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetExceptionDetail(ScryMemoryAccessException* p0, NarrowString* p1);

	/// <summary>
	/// Namespace of an IL2CPP class written to caller storage; GetClassName and
	/// GetClassAssemblyName use the same pattern, so a full type name needs three calls.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetClassNamespace(Il2CppClass* p0, NarrowString* p1);

	/// <summary>
	/// Class name into caller storage p1, returned as the same pointer.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetClassName(Il2CppClass* p0, NarrowString* p1);

	/// <summary>
	/// Assembly name of the class, same caller-storage pattern as the name and namespace reads.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetClassAssemblyName(Il2CppClass* p0, NarrowString* p1);

	/// <summary>
	/// Parent class result written into a DxBuffer supplied by the caller, the same type
	/// GetObjectClass and GetStructClass fill.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DxBuffer* GetClassParent(Il2CppClass* p0, DxBuffer* p1);

	/// <summary>
	/// Raw pointer to the class's static data block; a field's value inside it is read by offset,
	/// the same way instance data is read.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetClassStaticData(Il2CppClass* p0);

	/// <summary>
	/// Nested-parent result into a caller DxBuffer, the same buffer type as GetClassParent.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DxBuffer* GetClassNestedParent(Il2CppClass* p0, DxBuffer* p1);

	/// <summary>
	/// Instance size as an unsigned 16-bit value, so it tops out at 65535; the Mono counterpart
	/// returns an int.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort GetClassInstanceSize(Il2CppClass* p0);

	/// <summary>
	/// Untyped pointer to the image that holds the class.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetClassImage(Il2CppClass* p0);

	/// <summary>
	/// Number of fields; callers use it as the bound when walking fields by index, so valid indexes
	/// run from 0 to count minus one.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetClassFieldCount(Il2CppClass* p0);

	/// <summary>
	/// MarshalAs U1 reads the native return as a one-byte bool, matching C++ bool; without it the
	/// runtime would read a four-byte Win32 BOOL and the upper bytes could turn false into true.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsClassValueType(Il2CppClass* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsClassEnum(Il2CppClass* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetClassMethodCount(Il2CppClass* p0);

	/// <summary>
	/// Method result written into a caller NativeTypeBlock p1, the same block type
	/// GetIl2CppFieldType fills.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NativeTypeBlock* GetClassMethodAt(Il2CppClass* p0, NativeTypeBlock* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetClassVTable(Il2CppClass* p0);

	/// <summary>
	/// Builds an object wrapper in p0 from a factory block, a DvNode and an untyped pointer, then
	/// returns p0. The matching ReleaseObject must be called on the same storage when done.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Il2CppObject* InvokeObjectMethod(Il2CppObject* p0, NativeScryFactoryBlock* p1, DvNode* p2, void* p3);

	/// <summary>
	/// Counterpart of InvokeObjectMethod for the same storage.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseObject(Il2CppObject* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DxBuffer* GetObjectClass(Il2CppObject* p0, DxBuffer* p1);

	/// <summary>
	/// Pointer to an object's boxed value data; reading it needs the class's value layout, such as
	/// its instance size.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetObjectBoxedValue(Il2CppObject* p0);

	/// <summary>
	/// Windows UTF-16 to multibyte conversion. p0 is the code page, p3 of -1 means p2 is
	/// null-terminated, and p5 of 0 makes it return the required byte count without writing. p6 and
	/// p7 handle the default character for unmappable input. A return of 0 signals failure, with
	/// the reason in the saved last error.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	/// <summary>
	/// Attribute bits of an IL2CPP type as an unsigned 32-bit mask.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetTypeAttributes(Il2CppType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetTypeClass(Il2CppType* p0);

	/// <summary>
	/// One-byte bool returns, as with the class queries; the IL2CPP type checks below mirror the
	/// Mono type checks further on.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsTypeByRef(Il2CppType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsTypePointer(Il2CppType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsTypeGenericParameter(Il2CppType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsTypeValueType(Il2CppType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsTypeArray(Il2CppType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsTypeStatic(Il2CppType* p0);

	/// <summary>
	/// Returns the type's kind as Il2CppTypeEnum, which callers switch on to pick how a value is
	/// read.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Il2CppTypeEnum GetTypeEnum(Il2CppType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetTypeData(Il2CppType* p0);

	/// <summary>
	/// vcruntime helper for C++ exception handling; SetLastError makes the runtime save the
	/// thread's last error after the call for Marshal.GetLastWin32Error.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Throws a C++ exception: p0 is the exception object and p1 its throw info describing the
	/// type. Control does not return normally from a throw.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// Mono counterpart of GetClassNamespace, using the same NarrowString caller-storage pattern.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetMonoClassNamespace(MonoClass* p0, NarrowString* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetMonoClassName(MonoClass* p0, NarrowString* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetMonoClassAssembly(MonoClass* p0, NarrowString* p1);

	/// <summary>
	/// Element class of a Mono class, written into a caller ClassNode.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ClassNode* GetMonoClassElement(MonoClass* p0, ClassNode* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetMonoClassVTable(MonoClass* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetMonoClassFieldCount(MonoClass* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMonoClassValueType(MonoClass* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMonoClassEnum(MonoClass* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetMonoClassInstanceSize(MonoClass* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ClassNode* GetMonoClassParent(MonoClass* p0, ClassNode* p1);

	/// <summary>
	/// Mono field type written into a caller TypeNode, the same type GetMonoFieldType fills.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe TypeNode* GetMonoClassFieldAt(MonoClass* p0, TypeNode* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetMonoClassFlags(MonoClass* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetMonoClassStaticData(MonoClass* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe nm* GetUnitySceneName(Il2CppUnityScene* p0, nm* p1);

	/// <summary>
	/// Allocates p0 bytes through the native core; such memory should be released by the core as
	/// well, not by a managed or different allocator.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* AllocateUnityBuffer(uint p0);

	/// <summary>
	/// Unreal entry point, the same shape as ScryFindSource and Il2CppScryFind: storage p0, a
	/// DsBuffer argument, and p0 returned.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe UnrealScry* UnrealScryFind(UnrealScry* p0, DsBuffer* p1);

	/// <summary>
	/// Reads into a caller EsNode from an UnrealScry with three untyped pointer arguments whose
	/// layout the caller must match.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe EsNode* UnrealScryRead(UnrealScry* p0, EsNode* p1, void* p2, void* p3, void* p4);

	/// <summary>
	/// Struct wrapper built in p0 from a factory block and a DxBuffer class result; pair it with
	/// ReleaseStruct on the same storage.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Il2CppStruct* InvokeStructMethod(Il2CppStruct* p0, NativeScryFactoryBlock* p1, DxBuffer* p2, void* p3);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseStruct(Il2CppStruct* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetStructData(Il2CppStruct* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DxBuffer* GetStructClass(Il2CppStruct* p0, DxBuffer* p1);

	/// <summary>
	/// vcruntime helper used during catch handling; a nonzero result marks a rethrow.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Unregisters an exception object registered by __CxxRegisterExceptionObject; the int carries
	/// that call's result back.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Exception filter helper taking the exception, a type descriptor, flags and a handler
	/// address; its int result tells the handler whether to catch.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Resolves a name reference into caller storage p0 from a DvNode and a DzBuffer.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DequeNodeRef* ResolveNameRef(DequeNodeRef* p0, DvNode* p1, DzBuffer* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe EntryAllocator* GetUnityGameObjectName(Il2CppUnityGameObject* p0, EntryAllocator* p1);

	/// <summary>
	/// Array wrapper built in p0, with an extra NativeTypeBlock for the element type beyond what
	/// InvokeObjectMethod takes; release with ReleaseArray.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Il2CppArray* InvokeArrayMethod(Il2CppArray* p0, NativeScryFactoryBlock* p1, DvNode* p2, void* p3, NativeTypeBlock* p4);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseArray(Il2CppArray* p0);

	/// <summary>
	/// Copies the element at index p2 into the caller's _Il2CppValue. The index should be below
	/// GetArrayLength, which returns the count as unsigned 32 bits.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _Il2CppValue* GetArrayValue(Il2CppArray* p0, _Il2CppValue* p1, uint p2);

	/// <summary>
	/// Element count, the exclusive upper bound for GetArrayValue indexes; an empty array returns
	/// 0.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetArrayLength(Il2CppArray* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetMonoTypeAttributes(MonoType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetMonoTypeClass(MonoType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMonoTypeByRef(MonoType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMonoTypePointer(MonoType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMonoTypeGenericParameter(MonoType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMonoTypeValueType(MonoType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMonoTypeArray(MonoType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMonoTypeStatic(MonoType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MonoTypeEnum GetMonoTypeEnum(MonoType* p0);

	/// <summary>
	/// Mono struct wrapper in p0 from a MonoScryNode (see CreateMonoScryNode) and a ClassNode;
	/// released with ReleaseMonoStruct.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MonoStruct* InvokeMonoStructMethod(MonoStruct* p0, MonoScryNode* p1, ClassNode* p2, void* p3);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseMonoStruct(MonoStruct* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetMonoStructData(MonoStruct* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ClassNode* GetMonoStructClass(MonoStruct* p0, ClassNode* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetMonoFieldName(MonoClassField* p0, NarrowString* p1);

	/// <summary>
	/// Byte offset of a Mono field within the data that holds it; adding it to GetMonoObjectData,
	/// GetMonoStructData or static data gives the field's address.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetMonoFieldOffset(MonoClassField* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe TypeNode* GetMonoFieldType(MonoClassField* p0, TypeNode* p1);

	/// <summary>
	/// Destroys a std::exception_ptr held at p0; copies are made with __ExceptionPtrCopy.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

	/// <summary>
	/// Windows multibyte to UTF-16 conversion, mirroring WideCharToMultiByte. A p3 of -1 means
	/// null-terminated input, and a p5 of 0 returns the required length in characters without
	/// writing.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	/// <summary>
	/// Frees p0 through the native core with p1 as the size, so the size passed must match what was
	/// allocated.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, uint p1);

	/// <summary>
	/// Compares two type_info records and returns 0 when they name the same type.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __std_type_info_compare(__std_type_info_data* p0, __std_type_info_data* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe mu* GetUnrealStructField(UnrealStruct* p0, mu* p1);

	/// <summary>
	/// Copies the message data of a std::exception from p0 to p1; __std_exception_destroy frees
	/// what the copy made.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	/// <summary>
	/// Mono array wrapper in p0, with a TypeNode for the element type; release with
	/// ReleaseMonoArray.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MonoArray* InvokeMonoArrayMethod(MonoArray* p0, MonoScryNode* p1, ImageNode* p2, void* p3, TypeNode* p4);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseMonoArray(MonoArray* p0);

	/// <summary>
	/// Element at index p2 into the caller's _MonoValue; keep p2 below GetMonoArrayLength.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _MonoValue* GetMonoArrayValue(MonoArray* p0, _MonoValue* p1, uint p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetMonoArrayLength(MonoArray* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetUnrealPropertyName(UnrealProperty* p0, NarrowString* p1);

	/// <summary>
	/// Reads an Unreal property's value into the caller's _UnrealValue, from the object node p2.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _UnrealValue* ReadUnrealProperty(UnrealProperty* p0, _UnrealValue* p1, UnrealObjectNode* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ArgHolder* GetUnrealPropertyOwner(UnrealProperty* p0, ArgHolder* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe np* GetUnityObjectName(Il2CppUnityObject* p0, np* p1);

	/// <summary>
	/// IL2CPP entry point with the same storage-plus-DsBuffer shape as the Mono and Unreal finders.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Il2CppScry* Il2CppScryFind(Il2CppScry* p0, DsBuffer* p1);

	/// <summary>
	/// Reads into a caller DxBuffer from an Il2CppScry with an untyped pointer and a DvNode.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DxBuffer* Il2CppScryRead(Il2CppScry* p0, DxBuffer* p1, void* p2, DvNode* p3);

	/// <summary>
	/// Resolves into the caller's DvNode from two NarrowString arguments, such as a namespace and a
	/// name pair.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DvNode* Il2CppScryResolve(Il2CppScry* p0, DvNode* p1, NarrowString* p2, NarrowString* p3);

	/// <summary>
	/// Both report imports are resolved from ucrtbase.dll by the method name, since no EntryPoint
	/// is given; each takes a narrow null-terminated string.
	/// </summary>
	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReportFatalError(sbyte* p0);

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReportWarning(sbyte* p0);

	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ClearErrorState();

	/// <summary>
	/// The bool argument is marshalled as one byte to match C++ bool; returns a new locale
	/// implementation pointer.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe locale._Locimp* CreateLocaleImpl([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Returns a clone of the locale implementation p0 as a new pointer.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe locale._Locimp* CloneLocaleImpl(locale._Locimp* p0);

	/// <summary>
	/// Copies the exception_ptr at p1 into p0; each copy is later destroyed with
	/// __ExceptionPtrDestroy.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// Allocates p0 bytes in the native core; FreeMemory and FreeMemoryBlock are the core's release
	/// calls.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* AllocateMemory(uint p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe mk* GetStreamState(mk* p0, DvNode* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NodeRefSource* Il2CppUnityScryFind(Il2CppUnityScry* p0, NodeRefSource* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe UnrealPropertyTypeEnum GetUnrealPropertyTypeEnum(UnrealPropertyType* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GetIl2CppFieldName(Il2CppFieldInfo* p0, NarrowString* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetIl2CppFieldOffset(Il2CppFieldInfo* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NativeTypeBlock* GetIl2CppFieldType(Il2CppFieldInfo* p0, NativeTypeBlock* p1);

	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Copies p2 bytes from p1 to p0 and stays correct when the two ranges overlap; returns p0.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// Allocates p0 elements of p1 bytes each, all zeroed; returns null when the allocation fails.
	/// </summary>
	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* calloc(uint p0, uint p1);

	/// <summary>
	/// Converts one multibyte character at p1, reading at most p2 bytes, into the wide character
	/// p0. State p3 carries across calls and p4 supplies the conversion settings from
	/// CreateCvtVectorFromLocinfo.
	/// </summary>
	[DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _Mbrtowc(char* p0, sbyte* p1, uint p2, _Mbstatet* p3, _Cvtvec* p4);

	/// <summary>
	/// Mono object wrapper in p0 from a MonoScryNode and an ImageNode; release with
	/// ReleaseMonoObject.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MonoObject* InvokeMonoObjectMethod(MonoObject* p0, MonoScryNode* p1, ImageNode* p2, void* p3);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseMonoObject(MonoObject* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ClassNode* GetMonoObjectClass(MonoObject* p0, ClassNode* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetMonoObjectData(MonoObject* p0);

	/// <summary>
	/// Unreal array wrapper in p0, with two extra 32-bit values beyond the node and pointer
	/// arguments; release with ReleaseUnrealArray.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe UnrealArray* InvokeUnrealArrayMethod(UnrealArray* p0, EtNode* p1, EsNode* p2, void* p3, EuNode* p4, uint p5, uint p6);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseUnrealArray(UnrealArray* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _UnrealValue* GetUnrealArrayValue(UnrealArray* p0, _UnrealValue* p1, uint p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetUnrealArrayLength(UnrealArray* p0);

	/// <summary>
	/// Looks up a Scry by integer index; out-of-range behaviour is decided by the core, so callers
	/// should check the result before use.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Scry* GetScryByIndex(int p0);

	/// <summary>
	/// Sized release: p1 must equal the size used when p0 was allocated.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeMemoryBlock(void* p0, uint p1);

	/// <summary>
	/// Unsized release for blocks from AllocateMemory.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeMemory(void* p0);

	/// <summary>
	/// Frees the message data that __std_exception_copy made for p0.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

	/// <summary>
	/// Returns an untyped pointer identifying the current fiber.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// Runs the CRT's exit-time cleanup and flushing without terminating the process.
	/// </summary>
	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Suspends the calling thread for p0 milliseconds.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Ends the process abnormally; it does not return.
	/// </summary>
	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	/// <summary>
	/// Initializes the native core's stack-check cookie; this must run before code that relies on
	/// it.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Filter for exceptions raised while frames unwind; its result decides whether the handler
	/// runs.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Pointer to the current thread's exception context slot.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void** __current_exception_context();

	/// <summary>
	/// Calls the C++ terminate handler; the process does not continue past it.
	/// </summary>
	[DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Pointer to the current thread's in-flight exception record slot.
	/// </summary>
	[DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void** __current_exception();

	// The natives that the lines above and the other pieces call: the rest of the core.

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseSharedCount(uint p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void atx(uint p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void brk(uint p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bqs(uint p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void asl();

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* den(uint p0);

	/// <summary>
	/// Raises the native bad-variant-access error; control is not expected to return to the caller.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ThrowBadVariantAccess();

	/// <summary>
	/// Raises the native bad-optional-access error, the same way as ThrowBadVariantAccess.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ThrowBadOptionalAccess();

	/// <summary>
	/// Builds a MonoScryNode in p0 from a MonoScry; the result is what the Mono invoke imports take
	/// as their node argument.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MonoScryNode* CreateMonoScryNode(MonoScryNode* p0, MonoScry* p1);

	/// <summary>
	/// Builds an ObjectNode in p0 from a MonoObject made by InvokeMonoObjectMethod.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ObjectNode* CreateObjectNode(ObjectNode* p0, MonoObject* p1);

	/// <summary>
	/// StructNode counterpart for a MonoStruct.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe StructNode* CreateStructNode(StructNode* p0, MonoStruct* p1);

	/// <summary>
	/// ArrayNode counterpart for a MonoArray.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ArrayNode* CreateArrayNode(ArrayNode* p0, MonoArray* p1);

	/// <summary>
	/// Copies the tree root p1 into p0; ClearNodeTreeRoot empties such a root.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyNodeTreeRoot(NodeTreeRoot* p0, NodeTreeRoot* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyNodeListHead(NodeListHead* p0, NodeListHead* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyStlValue(StlValueFt* p0, StlValueFt* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyValueBase(ValueBase* p0, ValueBase* p1);

	/// <summary>
	/// Moves p1's contents into p0; after the move, p1 should not be read as if it still held them.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void MoveValueBuffer(ValueBuffer* p0, ValueBuffer* p1);

	/// <summary>
	/// Destroys list leaves using the allocator p1 they came from.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyListLeaves(ListLeafHolder* p0, StlAllocatorVt* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyListNodes(ListNodeHolder* p0, NodeListHeader* p1);

	/// <summary>
	/// Destroys a whole tree from its header.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyTree(TreeHeader* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyStlNode(StlNodeUl* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyMapLeaves(MapLeafHolder* p0, MapTreeHeader* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyMapNodes(MapNodeHolder* p0, MapHeader* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyTreeNodes(StlNodeTo* p0, FqHead* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyNodeBlock(NodeBlockWrapper* p0);

	/// <summary>
	/// Destroys a scene object in place; it must not be used afterwards.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyScene(Il2CppUnityScene* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyUnityObject(Il2CppUnityObject* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetNodeRef(NodeRefHolder* p0);

	/// <summary>
	/// Appends the string p1 into the NaMap p0 and returns a pointer to the stored string.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* AppendString(NaMap* p0, NarrowString* p1);

	/// <summary>
	/// Inserts p2 at position p1 with growth; FreeNaMap releases the map afterwards.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe NarrowString* GrowAndInsertString(NaMap* p0, int p1, NarrowString* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeNaMap(NaMap* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeAllocatorView(AllocatorView* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeEdVector(GameObjectNodeVector* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeEntryAllocator(EntryAllocator* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeItemAllocator(ItemAllocator* p0);

	/// <summary>
	/// Counts how many bytes in the range p2 to p3 convert into at most p4 characters, given the
	/// shift state p1.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ComputeLength(CharCodecvt* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, uint p4);

	/// <summary>
	/// Allocates p1 items under the buffer header p0 and returns them as a DxBuffer.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DxBuffer* AllocateItemBuffer(BufferHeader* p0, uint p1);

	/// <summary>
	/// Empties a tree root, the inverse of what CopyNodeTreeRoot fills.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearNodeTreeRoot(NodeTreeRoot* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearNodeListHead(NodeListHead* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearTreeRoot(StlValueFt* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearMapRoot(MapRoot* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearTreeCore(FqList* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int cmu(sbyte* p0, uint p1, sbyte* p2, uint p3);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cch(NarrowString* p0, uint p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ccj(NarrowString* p0, uint p1, sbyte p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void clu(MapNodeHolder* p0, MapHeader* p1);

	/// <summary>
	/// The _Copy_tag argument picks a copy overload by type, so the same name can do more than one
	/// kind of copy.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cpw(FqList* p0, FqList* p1, FqList._Copy_tag p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cqt(NodeTreeRoot* p0, NodeTreeRoot* p1, NodeTreeRoot._Copy_tag p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cqw(NodeListHead* p0, NodeListHead* p1, NodeListHead._Copy_tag p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void crb(StlValueFt* p0, StlValueFt* p1, StlValueFt._Copy_tag p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cre(MapRoot* p0, MapRoot* p1, MapRoot._Copy_tag p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cfu(NodeBlockWrapper* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ClassNode* cdj(NodeValue* p0, uint p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ccx(Il2CppUnityScene* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void avo(Il2CppUnityObject* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void byy(MapRoot* p0, MapRoot* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cyu(MonoScry* p0, uint p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void czg(UnrealScry* p0, uint p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void czy(Il2CppScry* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cvu(NodeRefHolder* p0);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cbn(WideString* p0, char* p1, uint p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ddt(uint p0, StlFunctorXy* p1, BoolStorage* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ddu(uint p0, StlFunctorXy* p1, BoolStorage* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ddv(uint p0, StlFunctorVs* p1, BoolStorage* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ddw(uint p0, StlFunctorXz* p1, LinkPointer* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ddx(uint p0, StlFunctorVv* p1, LinkPointer* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ddy(uint p0, StlFunctorYa* p1, BoolCell* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ddz(uint p0, StlFunctorVz* p1, BoolCell* p2);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe StlTreeNodeTn* cva(FqHead* p0, uint p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ListLeafNode* cwq(StlAllocatorVt* p0, uint p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ListNodeLeaf* cwu(NodeListHeader* p0, uint p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapLeaf* cxg(MapTreeHeader* p0, uint p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapNode* cxl(MapHeader* p0, uint p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dfh(FqHead* p0, StlTreeNodeTn* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dfj(StlAllocatorVt* p0, ListLeafNode* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dfl(NodeListHeader* p0, ListNodeLeaf* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dfn(MapTreeHeader* p0, MapLeaf* p1);

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dfp(MapHeader* p0, MapNode* p1);

	// The natives that the managed classes need beyond those above: a shared count taken
	// again, a class by name in an image, a class's field by index and a field's value in the data
	// that holds it (an object's, a struct's or the class's static data).

	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AddSharedCount(uint p0);

	/// <summary>
	/// Finds the class named p2 in the Mono image p0 and writes it into the caller's ClassNode.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ClassNode* GetMonoImageClass(MonoImage* p0, ClassNode* p1, NarrowString* p2);

	/// <summary>
	/// Writes field number p2 of the class into the caller's FieldNode. Valid indexes run from 0 to
	/// GetMonoClassFieldCount minus one.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe FieldNode* GetMonoClassField(MonoClass* p0, FieldNode* p1, int p2);

	/// <summary>
	/// Reads a field's value into the caller's _MonoValue from p2, which is object data, struct
	/// data or the class's static data. The field's offset is applied within that block.
	/// </summary>
	[DllImport("scry")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _MonoValue* GetMonoFieldValue(MonoClassField* p0, _MonoValue* p1, void* p2);
}
