using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeStructHandle, which is disposed along with it.
    /// </summary>
    public class StructBase: IDisposable
    {
        protected StructBase(NativeStructHandle @ptr)
        {
            this._ptr = @ptr;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool @disposing)
        {
            if (@disposing)
            {
                // The finally block keeps the release from being cut short by a thread abort.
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

        protected readonly NativeStructHandle _ptr;

        public void getNative(ref NativeStructHandle @o)
        {
            // The caller receives a distinct wrapper and must dispose it separately.
            @o = new NativeStructHandle(this._ptr);
        }
    }

    public partial class MonoStruct: StructBase
    {
        public MonoStruct(NativeStructHandle @ptr) : base(@ptr)
        {
        }

        public unsafe MonoClass getClass()
        {
            std.ClassNode klass;
            Native.GetMonoStructClass(this._ptr.op_MemberSelection(), &klass);
            GC.KeepAlive(this);
            return new MonoClass(new NativeClassHandle(&klass));
        }

        public unsafe void* getBaseAddress()
        {
            void* tResult = Native.GetMonoStructData(this._ptr.op_MemberSelection());
            GC.KeepAlive(this);
            return tResult;
        }

        /// <summary>
        /// The result is the class full name, so every instance of one struct type prints the same.
        /// </summary>
        public override string ToString()
        {
            return getClass().getFullName();
        }
        public MonoClass Class { get => getClass(); }
    }
}
