using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeMonoScryHandle, which is disposed on the true path only.
    /// </summary>
    public class MonoScryBase: IDisposable
    {
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing)
        {
            if (@disposing)
            {
                // The finally block keeps a thread abort from interrupting the release.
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

        protected readonly NativeMonoScryHandle _ptr;

        public void getNative(ref NativeMonoScryHandle @o)
        {
            // Builds a separate wrapper from this handle, which the caller must dispose.
            @o = new NativeMonoScryHandle(this._ptr);
        }
    }

    public partial class MonoScry: MonoScryBase
    {
        public MonoImage getImage()
        {
            return getImage("");
        }
    }
}
