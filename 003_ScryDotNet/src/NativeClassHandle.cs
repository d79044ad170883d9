using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

/// <summary>
/// Owns an 8-byte native node that holds the class pointer in word one and a shared-count index in
/// word two.
/// </summary>
public sealed unsafe class NativeClassHandle: IDisposable
{
    private unsafe std.ClassNode* pPtr;

    /// <summary>
    /// Takes over a node that a native call filled, count and all; the node is left empty.
    /// </summary>
    public unsafe NativeClassHandle(std.ClassNode* @t)
    {
        this.pPtr = Native.MoveClassNode(((std.ClassNode*)(Native.AllocateMemory(8u))), @t);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// A new node over the same native object, holding its shared count once more: either handle
    /// may be disposed first.
    /// </summary>
    public unsafe NativeClassHandle(NativeClassHandle @o)
    {
        this.pPtr = ((std.ClassNode*)(Native.ShareNode(@o.pPtr)));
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
        std.ClassNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // An index of 0 means there is no shared count to drop, and only the node is deleted.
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
        ClassNode* __pPtr = this.pPtr;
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
    public unsafe MonoClass* @op_MemberSelection()
    {
        // The first word is read as an int, so this layout assumes 32-bit pointers.
        MonoClass* tResult = ((MonoClass*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
