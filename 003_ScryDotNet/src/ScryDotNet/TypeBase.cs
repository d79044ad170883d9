using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeTypeHandle, which is disposed along with it.
    /// </summary>
    public class TypeBase: IDisposable
    {
        protected TypeBase(NativeTypeHandle @ptr)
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

        protected readonly NativeTypeHandle _ptr;

        public void getNative(ref NativeTypeHandle @o)
        {
            // Builds a new wrapper from this handle. The caller must dispose it separately from
            // this object.
            @o = new NativeTypeHandle(this._ptr);
        }
    }
}
