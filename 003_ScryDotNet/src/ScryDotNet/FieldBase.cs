using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeFieldHandle. Disposing this object disposes the handle.
    /// </summary>
    public class FieldBase: IDisposable
    {
        protected FieldBase(NativeFieldHandle @ptr)
        {
            this._ptr = @ptr;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing)
        {
            if (@disposing)
            {
                // The finally block keeps a thread abort from skipping the release.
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

        protected readonly NativeFieldHandle _ptr;
    }

    public class MonoClassField: FieldBase
    {
        public MonoClassField(NativeFieldHandle @ptr) : base(@ptr)
        {
        }
    }
}
