using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

/// <summary>
/// Owns an 8-byte native node: its first word is the field pointer and its second word is a
/// shared-count index.
/// </summary>
public sealed unsafe class NativeFieldHandle: IDisposable
{
    private unsafe std.FieldNode* pPtr;

    /// <summary>
    /// Takes over a node that a native call filled, count and all; the node is left empty.
    /// </summary>
    public unsafe NativeFieldHandle(std.FieldNode* @t)
    {
        this.pPtr = Native.MoveFieldNode(((std.FieldNode*)(Native.AllocateMemory(8u))), @t);
        GC.KeepAlive(this);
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
        std.FieldNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // Offset 4 holds the index. A value of 0 skips the count release, and the node's 8
            // bytes are freed regardless.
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
        FieldNode* __pPtr = this.pPtr;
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
    public unsafe MonoClassField* @op_MemberSelection()
    {
        // Reads the pointer at offset 0 as a 32-bit int. The node must not have been released yet.
        MonoClassField* tResult = ((MonoClassField*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
