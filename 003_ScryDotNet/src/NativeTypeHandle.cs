using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

/// <summary>
/// Owns an 8-byte native node: the target pointer in the first word and a shared-count index in the
/// second.
/// </summary>
public sealed unsafe class NativeTypeHandle: IDisposable
{
    private unsafe std.TypeNode* pPtr;

    /// <summary>
    /// A new node over the same native object, holding its shared count once more: either handle
    /// may be disposed first.
    /// </summary>
    public unsafe NativeTypeHandle(NativeTypeHandle @o)
    {
        this.pPtr = ((std.TypeNode*)(Native.ShareNode(@o.pPtr)));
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
        std.TypeNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // Word two at offset 4. When it holds 0 there is no shared count, and only the node is
            // freed.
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
        TypeNode* __pPtr = this.pPtr;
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
    public unsafe MonoType* @op_MemberSelection()
    {
        MonoType* tResult = ((MonoType*)(*((int*)(this.pPtr))));
        // Keeps this wrapper reachable until the pointer read returns, so it cannot be collected
        // mid-call.
        GC.KeepAlive(this);
        return tResult;
    }
}
