using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

/// <summary>
/// Owns an 8-byte native node whose first word is the object pointer and whose second word is a
/// shared-count index.
/// </summary>
public sealed unsafe class NativeUnrealObjectHandle: IDisposable
{
    private unsafe std.UnrealObjectNode* pPtr;

    /// <summary>
    /// A new node over the same native object, holding its shared count once more: either handle
    /// may be disposed first.
    /// </summary>
    public unsafe NativeUnrealObjectHandle(NativeUnrealObjectHandle @o)
    {
        this.pPtr = ((std.UnrealObjectNode*)(Native.ShareNode(@o.pPtr)));
        GC.KeepAlive(@o);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void @Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing) { if (@disposing) { this.ReleaseOnDispose(); } else { this.ReleaseOnFinalize(); } }

    public void @Dispose()
    {
        this.@Dispose(true);
        GC.SuppressFinalize(this);
    }

    private unsafe void ReleaseOnFinalize()
    {
        std.UnrealObjectNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // An index of 0 skips the shared-count release, and the node's 8 bytes are freed in
            // every case.
            uint __index = ((uint)((*((int*)(((byte*)__pPtr) + 4)))));
            if (__index != 0u)
            {
                Native.ReleaseSharedCount(__index);
            }
            Native.delete(__pPtr, 8u);
        }
        GC.KeepAlive(this);
    }

    private unsafe void ReleaseOnDispose()
    {
        UnrealObjectNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            uint __index = ((uint)((*((int*)(((byte*)__pPtr) + 4)))));
            if (__index != 0u)
            {
                Native.ReleaseSharedCount(__index);
            }
            Native.delete(__pPtr, 8u);
            this.pPtr = null;
        }
        GC.KeepAlive(this);
    }

    [SpecialName]
    public unsafe UnrealObject* @op_MemberSelection()
    {
        // Reads the first 4-byte word as an int, which assumes 32-bit pointers.
        UnrealObject* tResult = ((UnrealObject*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
