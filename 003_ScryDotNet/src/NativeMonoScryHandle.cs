using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

public sealed unsafe class NativeMonoScryHandle: IDisposable
{
    private unsafe std.MonoScryNode* pPtr;

    /// <summary>
    /// Allocates the 8-byte node and lets CreateMonoScryNode fill it from t. If the allocation
    /// returns null, pPtr stays null and disposal does nothing.
    /// </summary>
    public unsafe NativeMonoScryHandle(MonoScry* @t)
    {
        std.MonoScryNode* __node = ((std.MonoScryNode*)(Native.AllocateMemory(8u)));
        std.MonoScryNode* __result = null;
        try
        {
            if (__node != null) __result = Native.CreateMonoScryNode(__node, t);
        }
        catch
        {
            // If node creation throws, the new block is freed before rethrowing so it is not lost.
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
    public unsafe NativeMonoScryHandle(NativeMonoScryHandle @o) : this(@o.op_MemberSelection())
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
        std.MonoScryNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // The second word, at offset 4, is the shared-count index. A value of 0 frees only the
            // node.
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
        MonoScryNode* __pPtr = this.pPtr;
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
    public unsafe MonoScry* @op_MemberSelection()
    {
        // The pointer comes from the node's first 4-byte word, which assumes 32-bit pointers.
        MonoScry* tResult = ((MonoScry*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
