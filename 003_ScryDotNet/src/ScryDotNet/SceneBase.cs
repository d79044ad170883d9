using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeSceneHandle, released on Dispose(true).
    /// </summary>
    public class SceneBase: IDisposable
    {
        protected SceneBase(NativeSceneHandle @ptr)
        {
            this._ptr = @ptr;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing)
        {
            if (@disposing)
            {
                // Putting the call in finally keeps a thread abort from skipping the release.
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

        protected readonly NativeSceneHandle _ptr;
    }
}
