using System;
using System.Collections.Generic;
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
        protected ImageBase(NativeImageHandle @ptr)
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

        protected readonly NativeImageHandle _ptr;

        public void getNative(ref NativeImageHandle @o)
        {
            // The caller receives a separate wrapper and is responsible for disposing it.
            @o = new NativeImageHandle(this._ptr);
        }
    }

    public partial class MonoImage: ImageBase
    {
        public MonoImage(NativeImageHandle @ptr) : base(@ptr)
        {
        }

        /// <summary>
        /// The class of that full name (namespace, a dot and the name), or null.
        /// </summary>
        public unsafe MonoClass getClass(string name)
        {
            NarrowString key;
            MonoClass.writeString(&key, name);
            std.ClassNode klass;
            Native.GetMonoImageClass(this._ptr.op_MemberSelection(), &klass, &key);
            Native.DestroyNarrowString(&key);
            GC.KeepAlive(this);
            return *(int*)&klass == 0 ? null : new MonoClass(new NativeClassHandle(&klass));
        }

        /// <summary>
        /// path[0] names a class, path[1] a static field of it, and each further name a field of the
        /// object or struct reached so far. Null when a name is not found or a reference on the way
        /// is null.
        /// </summary>
        public unsafe object getValue(string[] path)
        {
            MonoClass klass = getClass(path[0]);
            if (klass == null)
            {
                return null;
            }
            klass.readFields(klass.getBaseAddress(), true, false).TryGetValue(path[1], out object tResult);
            for (int i = 2; i < path.Length && tResult != null; i++)
            {
                Dictionary<string, object> fields = tResult is MonoStruct value
                    ? value.getClass().readFields(value.getBaseAddress(), false, true)
                    : (tResult as MonoObject)?.getFields(true);
                tResult = null;
                fields?.TryGetValue(path[i], out tResult);
            }
            return tResult;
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
