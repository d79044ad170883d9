using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeGameObjectHandle. Disposing this object disposes that handle.
    /// </summary>
    public class GameObjectBase: IDisposable
    {
        protected GameObjectBase(NativeGameObjectHandle @ptr)
        {
            this._ptr = @ptr;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing)
        {
            if (@disposing)
            {
                // The release sits in a finally block so a thread abort cannot cut it short.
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

        protected readonly NativeGameObjectHandle _ptr;
    }
}
