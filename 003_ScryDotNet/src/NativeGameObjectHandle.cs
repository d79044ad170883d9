using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using std;

/// <summary>
/// Owns one 8-byte native node. Its first 4-byte word is the target pointer and its second word is
/// a shared-count index.
/// </summary>
public sealed unsafe class NativeGameObjectHandle: IDisposable
{
    private unsafe std.GameObjectNode* pPtr;

    [HandleProcessCorruptedStateExceptions]
    protected void @Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing) { if (@disposing) { this.ReleaseOnDispose(); } else { this.ReleaseOnFinalize(); } }

    public void @Dispose()
    {
        this.@Dispose(true);
        GC.SuppressFinalize(this);
    }

    private unsafe void ReleaseOnFinalize()
    {
        std.GameObjectNode* __pPtr = this.pPtr;
        if (__pPtr != null)
        {
            // Offset 4 is the second word. An index of 0 means there is no shared count, so only
            // the node's own 8 bytes are freed.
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
        GameObjectNode* __pPtr = this.pPtr;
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
    public unsafe Il2CppUnityGameObject* @op_MemberSelection()
    {
        // The first word is read as an int, which ties this layout to 32-bit pointers.
        Il2CppUnityGameObject* tResult = ((Il2CppUnityGameObject*)(*((int*)(this.pPtr))));
        GC.KeepAlive(this);
        return tResult;
    }
}
