using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeUnrealObjectHandle. The handle is disposed on the true path.
    /// </summary>
    public class UnrealObjectBase: IDisposable
    {
        protected UnrealObjectBase(NativeUnrealObjectHandle @ptr)
        {
            this._ptr = @ptr;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing)
        {
            if (@disposing)
            {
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

        protected readonly NativeUnrealObjectHandle _ptr;

        public void getNative(ref NativeUnrealObjectHandle @o)
        {
            // Builds a new wrapper from this handle. The caller must dispose it independently.
            @o = new NativeUnrealObjectHandle(this._ptr);
        }
    }
}
