using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace ScryDotNet
{
    /// <summary>
    /// Managed owner of one NativeObjectHandle, released when this object is disposed.
    /// </summary>
    public class ObjectBase: IDisposable
    {
        protected ObjectBase(NativeObjectHandle @ptr)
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

        protected readonly NativeObjectHandle _ptr;

        public void getNative(ref NativeObjectHandle @o)
        {
            // The new wrapper is the caller's to dispose, separately from this object.
            @o = new NativeObjectHandle(this._ptr);
        }
    }

    public partial class MonoObject: ObjectBase
    {
        public MonoObject(NativeObjectHandle @ptr) : base(@ptr)
        {
        }

        public unsafe MonoClass getClass()
        {
            std.ClassNode klass;
            Native.GetMonoObjectClass(this._ptr.op_MemberSelection(), &klass);
            GC.KeepAlive(this);
            return new MonoClass(new NativeClassHandle(&klass));
        }

        /// <summary>
        /// The value of each instance field, by name; with inherited, the parent classes' too.
        /// </summary>
        public unsafe Dictionary<string, object> getFields(bool inherited)
        {
            using (MonoClass klass = getClass())
            {
                return klass.readFields(getBaseAddress(), false, inherited);
            }
        }

        public unsafe void* getBaseAddress()
        {
            // KeepAlive keeps this object and its handle reachable until the native call returns.
            void* tResult = Native.GetMonoObjectData(this._ptr.op_MemberSelection());
            GC.KeepAlive(this);
            return tResult;
        }

        public Dictionary<string, object> getFields()
        {
            return getFields(false);
        }

        /// <summary>
        /// Prints the class full name, so two objects of the same class give the same string.
        /// </summary>
        public override string ToString()
        {
            return getClass().getFullName();
        }
        public MonoClass Class { get => getClass(); }
    }
}
