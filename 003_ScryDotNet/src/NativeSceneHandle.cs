using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

/// <summary>
/// Holds an 8-byte native node: the scene pointer at offset 0 and a shared-count index at offset 4.
/// </summary>
public sealed unsafe class NativeSceneHandle: IDisposable
{
    private unsafe std.SceneNode* pPtr;

    [HandleProcessCorruptedStateExceptions]
    protected void @Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing) { if (@disposing) { this.ReleaseOnDispose(); } else { this.ReleaseOnFinalize(); } }

    public void @Dispose()
    {
        this.@Dispose(true);
        GC.SuppressFinalize(this);
    }

    private unsafe void ReleaseOnFinalize()
    {
        std.SceneNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // The index is released only when it is nonzero. The node itself is always deleted
            // once pPtr is non-null.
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
        SceneNode* __pPtr = this.pPtr;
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
    public unsafe Il2CppUnityScene* @op_MemberSelection()
    {
        // Reads the pointer at offset 0 as a 32-bit int. The node must still be live when this is
        // called.
        Il2CppUnityScene* tResult = ((Il2CppUnityScene*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
