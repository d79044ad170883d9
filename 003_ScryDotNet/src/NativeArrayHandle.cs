using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

public sealed unsafe class NativeArrayHandle: IDisposable
{
    private unsafe std.ArrayNode* pPtr;

    /// <summary>
    /// Allocates an 8-byte node and has CreateArrayNode fill it from t. If the allocation returns
    /// null, pPtr is left null and disposal skips all work.
    /// </summary>
    public unsafe NativeArrayHandle(MonoArray* @t)
    {
        std.ArrayNode* __node = ((std.ArrayNode*)(Native.AllocateMemory(8u)));
        std.ArrayNode* __result = null;
        try
        {
            if (__node != null) __result = Native.CreateArrayNode(__node, t);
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

    [HandleProcessCorruptedStateExceptions]
    protected void @Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing) { if (@disposing) { this.ReleaseOnDispose(); } else { this.ReleaseOnFinalize(); } }

    public void @Dispose()
    {
        this.@Dispose(true);
        GC.SuppressFinalize(this);
    }

    private unsafe void ReleaseOnFinalize()
    {
        std.ArrayNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // An index of 0 at offset 4 means no shared count, so only the node is freed.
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
        ArrayNode* __pPtr = this.pPtr;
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
    public unsafe MonoArray* @op_MemberSelection()
    {
        // The array pointer is the node's first 4-byte word, read as an int.
        MonoArray* tResult = ((MonoArray*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
