using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

public sealed unsafe class NativeObjectHandle: IDisposable
{
    private unsafe std.ObjectNode* pPtr;

    /// <summary>
    /// Allocates an 8-byte node and has CreateObjectNode fill it from t. If the allocation returns
    /// null, the CreateObjectNode call is skipped, pPtr is left null and disposal becomes a no-op.
    /// </summary>
    public unsafe NativeObjectHandle(MonoObject* @t)
    {
        std.ObjectNode* __node = ((std.ObjectNode*)(Native.AllocateMemory(8u)));
        std.ObjectNode* __result = null;
        try
        {
            if (__node != null) __result = Native.CreateObjectNode(__node, t);
        }
        catch
        {
            // If node creation throws, the fresh block is freed before rethrowing so it does not
            // leak.
            Native.delete(__node, 8u);
            throw;
        }
        this.pPtr = __result;
        GC.KeepAlive(this);
    }

    /// <summary>
    /// A new node over the same native object, which the native side shares: either handle may be
    /// disposed first.
    /// </summary>
    public unsafe NativeObjectHandle(NativeObjectHandle @o) : this(@o.op_MemberSelection())
    {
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
        std.ObjectNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // The index sits in word two. An index of 0 skips ReleaseSharedCount, and the node's 8
            // bytes are still freed.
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
        ObjectNode* __pPtr = this.pPtr;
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

    /// <summary>
    /// Dereference and member selection return the same pointer, read from the node's first 4-byte
    /// word.
    /// </summary>
    [SpecialName]
    public unsafe MonoObject* @op_PointerDereference()
    {
        MonoObject* tResult = ((MonoObject*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }

    [SpecialName]
    public unsafe MonoObject* @op_MemberSelection()
    {
        MonoObject* tResult = ((MonoObject*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
