using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

/// <summary>
/// Owns an 8-byte native node that holds the target pointer at offset 0 and a shared-count index at
/// offset 4.
/// </summary>
public sealed unsafe class NativeImageHandle: IDisposable
{
    private unsafe std.ImageNode* pPtr;

    /// <summary>
    /// Takes over a node that a native call filled, count and all; the node is left empty.
    /// </summary>
    public unsafe NativeImageHandle(std.ImageNode* @t)
    {
        this.pPtr = Native.MoveImageNode(((std.ImageNode*)(Native.AllocateMemory(8u))), @t);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// A new node over the same native object, holding its shared count once more: either handle
    /// may be disposed first.
    /// </summary>
    public unsafe NativeImageHandle(NativeImageHandle @o)
    {
        this.pPtr = ((std.ImageNode*)(Native.ShareNode(@o.pPtr)));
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
        std.ImageNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // A zero index means no shared count, so the release step is skipped and only the node
            // is deleted.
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
        ImageNode* __pPtr = this.pPtr;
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
    public unsafe MonoImage* @op_MemberSelection()
    {
        // The pointer is taken from the first 4-byte word as an int, which assumes 32-bit
        // pointers.
        MonoImage* tResult = ((MonoImage*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
