using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeClassHandle, which is released when this object is disposed.
    /// </summary>
    public class ClassBase: IDisposable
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

        protected readonly NativeClassHandle _ptr;

        public void getNative(ref NativeClassHandle @o)
        {
            // The caller gets a new wrapper and must dispose it independently of this one.
            @o = new NativeClassHandle(this._ptr);
        }
    }

    public partial class MonoClass: ClassBase
    {
        /// <summary>
        /// _ptr must still be undisposed here. KeepAlive holds this object until the native call
        /// returns.
        /// </summary>
        public unsafe void* getBaseAddress()
        {
            void* tResult = Module1.GetMonoClassStaticData(this._ptr.op_MemberSelection());
            GC.KeepAlive(this);
            return tResult;
        }

        public Dictionary<string, MonoClassField> getFields()
        {
            return getFields(false);
        }
        
        /// <summary>
        /// Each property read calls its getter again; no value is cached in this wrapper.
        /// </summary>
        public string FullName { get => getFullName(); }
        public string Name { get => getName(); }
        public MonoClass Parent { get => getParent(); }
    }
}
