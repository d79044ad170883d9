using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeImageHandle, released by Dispose(true).
    /// </summary>
    public class ImageBase: IDisposable
    {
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

        protected readonly NativeImageHandle _ptr;

        public void getNative(ref NativeImageHandle @o)
        {
            // The caller receives a separate wrapper and is responsible for disposing it.
            @o = new NativeImageHandle(this._ptr);
        }
    }

    public partial class MonoImage: ImageBase
    {
        public object getValue(string[] path)
        {
            return default;
        }

        /// <summary>
        /// Indexing by class name gives the same result as getClass(key), including for a name that
        /// is not found.
        /// </summary>
        public MonoClass this[string key]
        {
            get
            {
                return getClass(key);
            }
        }
    }
}
