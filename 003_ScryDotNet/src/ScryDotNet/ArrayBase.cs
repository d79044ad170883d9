using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeArrayHandle, released by Dispose(true).
    /// </summary>
    public class ArrayBase: IDisposable
    {
        protected ArrayBase(NativeArrayHandle @ptr)
        {
            this._ptr = @ptr;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing)
        {
            if (@disposing)
            {
                // A finally block cannot be interrupted by a thread abort.
                try
                {
                }
                finally
                {
                    ((IDisposable) _ptr).Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected readonly NativeArrayHandle _ptr;
    }

    public class MonoArray: ArrayBase
    {
        public MonoArray(NativeArrayHandle @ptr) : base(@ptr)
        {
        }

        /// <summary>
        /// Queries the runtime for the length on every call; this wrapper caches nothing.
        /// </summary>
        public unsafe uint size()
        {
            uint tResult = Native.GetMonoArrayLength(this._ptr.op_MemberSelection());
            GC.KeepAlive(this);
            return tResult;
        }
    }
}
