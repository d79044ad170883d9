using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

/// <summary>
/// Wraps an 8-byte native node whose first word points at the target and whose second word indexes
/// a shared count.
/// </summary>
public sealed unsafe class NativeScryHandle: IDisposable
{
    private unsafe std.ScryNode* pPtr;

    [HandleProcessCorruptedStateExceptions]
    protected void @Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing) { if (@disposing) { this.ReleaseOnDispose(); } else { this.ReleaseOnFinalize(); } }

    public void @Dispose()
    {
        this.@Dispose(true);
        GC.SuppressFinalize(this);
    }

    private unsafe void ReleaseOnFinalize()
    {
        std.ScryNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // An index of 0 skips ReleaseSharedCount, and the 8-byte node is still freed.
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
        ScryNode* __pPtr = this.pPtr;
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
    public unsafe Il2CppUnityScry* @op_MemberSelection()
    {
        // The target pointer is the node's first 4-byte word, so pointers here are 32-bit.
        Il2CppUnityScry* tResult = ((Il2CppUnityScry*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
