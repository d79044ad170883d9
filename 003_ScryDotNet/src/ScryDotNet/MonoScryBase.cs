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
        protected MonoScryBase(NativeMonoScryHandle @ptr)
        {
            this._ptr = @ptr;
        }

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
        /// <summary>
        /// Attaches to the game process. A process that cannot be attached throws.
        /// </summary>
        public MonoScry(int processId) : base(attach(processId))
        {
        }

        private static unsafe NativeMonoScryHandle attach(int processId)
        {
            Scry* scry = Native.GetScryByIndex(processId);
            if (scry == null)
            {
                throw new InvalidOperationException("Cannot attach to process " + processId + ".");
            }
            // The view is 16 bytes: its shared count, its flags and the Scry it reads through.
            global::MonoScry* view = (global::MonoScry*)Native.AllocateMemory(16u);
            return new NativeMonoScryHandle(Native.ScryFindSource(view, (DsBuffer*)scry));
        }

        /// <summary>
        /// The image of that name, or null when the game has none.
        /// </summary>
        public unsafe MonoImage getImage(string name)
        {
            NarrowString key;
            MonoClass.writeString(&key, name);
            std.ImageNode image;
            Native.ScryNextLine(this._ptr.op_MemberSelection(), &image, &key);
            Native.DestroyNarrowString(&key);
            GC.KeepAlive(this);
            return *(int*)&image == 0 ? null : new MonoImage(new NativeImageHandle(&image));
        }

        public MonoImage getImage()
        {
            return getImage("");
        }
    }
}
