using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

public sealed unsafe class NativeStructHandle: IDisposable
{
    private unsafe std.StructNode* pPtr;

    /// <summary>
    /// Allocates the 8-byte node and has CreateStructNode fill it from t. If the allocation returns
    /// null, pPtr stays null and disposal does nothing.
    /// </summary>
    public unsafe NativeStructHandle(MonoStruct* @t)
    {
        std.StructNode* __node = ((std.StructNode*)(Native.AllocateMemory(8u)));
        std.StructNode* __result = null;
        try
        {
            if (__node != null) __result = Native.CreateStructNode(__node, t);
        }
        catch
        {
            // If node creation throws, the block is freed before rethrowing so it is not leaked.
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
    public unsafe NativeStructHandle(NativeStructHandle @o) : this(@o.op_MemberSelection())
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
        std.StructNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // Offset 4 holds the shared-count index. When it is 0, only the 8-byte node is
            // deleted.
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
        StructNode* __pPtr = this.pPtr;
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
    /// Both operators read the first word as a 32-bit int and return the same struct pointer.
    /// </summary>
    [SpecialName]
    public unsafe MonoStruct* @op_PointerDereference()
    {
        MonoStruct* tResult = ((MonoStruct*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }

    [SpecialName]
    public unsafe MonoStruct* @op_MemberSelection()
    {
        MonoStruct* tResult = ((MonoStruct*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
