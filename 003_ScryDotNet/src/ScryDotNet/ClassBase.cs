using System;
using System.Collections.Generic;
using System.Text;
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
        protected ClassBase(NativeClassHandle @ptr)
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

        protected readonly NativeClassHandle _ptr;

        public void getNative(ref NativeClassHandle @o)
        {
            // The caller gets a new wrapper and must dispose it independently of this one.
            @o = new NativeClassHandle(this._ptr);
        }
    }

    public partial class MonoClass: ClassBase
    {
        public MonoClass(NativeClassHandle @ptr) : base(@ptr)
        {
        }

        public unsafe string getName()
        {
            NarrowString name;
            Native.GetMonoClassName(this._ptr.op_MemberSelection(), &name);
            GC.KeepAlive(this);
            return readString(&name);
        }

        /// <summary>
        /// The namespace, a dot and the name; the bare name where there is no namespace.
        /// </summary>
        public unsafe string getFullName()
        {
            NarrowString space;
            Native.GetMonoClassNamespace(this._ptr.op_MemberSelection(), &space);
            GC.KeepAlive(this);
            string tResult = readString(&space);
            return tResult.Length == 0 ? getName() : tResult + "." + getName();
        }

        /// <summary>
        /// Null at the root.
        /// </summary>
        public unsafe MonoClass getParent()
        {
            std.ClassNode parent;
            Native.GetMonoClassParent(this._ptr.op_MemberSelection(), &parent);
            GC.KeepAlive(this);
            return *(int*)&parent == 0 ? null : new MonoClass(new NativeClassHandle(&parent));
        }

        /// <summary>
        /// The fields by name, static ones included; with inherited, the parent classes' too.
        /// </summary>
        public Dictionary<string, MonoClassField> getFields(bool inherited)
        {
            var tResult = new Dictionary<string, MonoClassField>();
            foreach (NativeFieldHandle field in fieldHandles(inherited))
            {
                if (!tResult.TryAdd(fieldName(field), new MonoClassField(field)))
                {
                    // A hidden parent field: its handle is released here, since no owner keeps it.
                    field.Dispose();
                }
            }
            return tResult;
        }

        /// <summary>
        /// The values of the static fields (statics) or of the instance fields that data holds, by
        /// name. data is the class's static data, or an object's or a struct's data.
        /// </summary>
        internal unsafe Dictionary<string, object> readFields(void* data, bool statics, bool inherited)
        {
            var tResult = new Dictionary<string, object>();
            foreach (NativeFieldHandle field in fieldHandles(inherited))
            {
                std.TypeNode type;
                Native.GetMonoFieldType(field.op_MemberSelection(), &type);
                bool isStatic = Native.IsMonoTypeStatic((MonoType*)(*(int*)&type));
                Native.ReleaseTypeNode(&type);
                if (isStatic == statics)
                {
                    _MonoValue value;
                    Native.GetMonoFieldValue(field.op_MemberSelection(), &value, data);
                    tResult.TryAdd(fieldName(field), readValue(&value));
                }
                field.Dispose();
            }
            return tResult;
        }

        /// <summary>
        /// This class's fields and, with inherited, its parents', nearest class first, so that a
        /// field hides a parent's field of the same name.
        /// </summary>
        private unsafe List<NativeFieldHandle> fieldHandles(bool inherited)
        {
            var tResult = new List<NativeFieldHandle>();
            for (MonoClass klass = this; klass != null; klass = inherited ? klass.getParent() : null)
            {
                global::MonoClass* native = klass._ptr.op_MemberSelection();
                int count = Native.GetMonoClassFieldCount(native);
                for (int i = 0; i < count; i++)
                {
                    std.FieldNode field;
                    tResult.Add(new NativeFieldHandle(Native.GetMonoClassField(native, &field, i)));
                }
                GC.KeepAlive(klass);
            }
            return tResult;
        }

        private static unsafe string fieldName(NativeFieldHandle field)
        {
            NarrowString name;
            Native.GetMonoFieldName(field.op_MemberSelection(), &name);
            GC.KeepAlive(field);
            return readString(&name);
        }

        /// <summary>
        /// Reads a native string and frees it.
        /// </summary>
        internal static unsafe string readString(NarrowString* text)
        {
            string tResult = new string(Native.GetNarrowChars(text), 0, (int)Native.GetNarrowLength(text), Encoding.UTF8);
            Native.DestroyNarrowString(text);
            return tResult;
        }

        /// <summary>
        /// Fills an uninitialized native string; the caller frees it with DestroyNarrowString.
        /// </summary>
        internal static unsafe void writeString(NarrowString* text, string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            Native.InitNarrowString(text);
            Native.ResizeNarrowString(text, (uint)bytes.Length, 0);
            Marshal.Copy(bytes, 0, (IntPtr)Native.GetNarrowChars(text), bytes.Length);
        }

        /// <summary>
        /// Converts a value by its alternative, then releases what the value held: the string's
        /// storage, or the node of an object, struct or array, whose new owner takes its own count.
        /// A class node is taken over. A value with no alternative reads as null.
        /// </summary>
        internal static unsafe object readValue(_MonoValue* value)
        {
            LinkPointer* link = Native.GetLinkPointer((LinkHolder*)value);
            switch (Native.GetLinkIndex((LinkHolder*)value))
            {
                case 0: return *Native.GetLinkBool(link);
                case 1: return *Native.GetLinkByte((ByteLink*)link);
                case 2: return *Native.GetLinkSByte((SByteLink*)link);
                case 3: return *Native.GetLinkUShort((UShortLink*)link);
                case 4: return *Native.GetLinkShort((ShortLink*)link);
                case 5: return *Native.GetLinkUInt((UIntLink*)link);
                case 6: return *Native.GetLinkInt((IntLink*)link);
                case 7: return *Native.GetLinkULong((ULongLink*)link);
                case 8: return *Native.GetLinkLong((LongLink*)link);
                case 9: return (char)(byte)*Native.GetLinkSByteAlt((SByteLinkAlt*)link);
                case 10: return *Native.GetLinkFloat((FloatLink*)link);
                case 11: return *Native.GetLinkDouble((DoubleLink*)link);
                case 12:
                {
                    WideString* text = Native.GetLinkString((MaybeLink*)link);
                    string tResult = new string(Native.GetWideCharAt(text, 0), 0, (int)Native.GetWideLength(text));
                    Native.DestroyWideString(text);
                    return tResult;
                }
                case 13: return new MonoClass(new NativeClassHandle(Native.GetItemHandle((ItemHandleSource*)link)));
                case 14:
                {
                    std.ObjectNode* node = Native.GetItemPointer((ItemPointerSource*)link);
                    MonoObject tResult = *(int*)node == 0 ? null : new MonoObject(new NativeObjectHandle(Native.GetMonoObject((QiHandle*)node)));
                    Native.ReleaseObjectNode(node);
                    return tResult;
                }
                case 15:
                {
                    std.StructNode* node = Native.GetItemRef((ItemRefSource*)link);
                    MonoStruct tResult = new MonoStruct(new NativeStructHandle(Native.GetMonoStruct((QhHandle*)node)));
                    Native.ReleaseStructNode(node);
                    return tResult;
                }
                case 16:
                {
                    std.ArrayNode* node = Native.GetItemBlock((ItemBlockSource*)link);
                    MonoArray tResult = *(int*)node == 0 ? null : new MonoArray(new NativeArrayHandle((global::MonoArray*)(*(int*)node)));
                    Native.ReleaseArrayNode(node);
                    return tResult;
                }
            }
            return null;
        }

        /// <summary>
        /// _ptr must still be undisposed here. KeepAlive holds this object until the native call
        /// returns.
        /// </summary>
        public unsafe void* getBaseAddress()
        {
            void* tResult = Native.GetMonoClassStaticData(this._ptr.op_MemberSelection());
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
