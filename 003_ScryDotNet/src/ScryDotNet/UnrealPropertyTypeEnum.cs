/*
 * Defines the kinds of property as an int-backed enum, numbered without gaps from 0 through 30.
 */
namespace ScryDotNet
{
    /// <summary>
    /// Every member has an explicit value, so any int cast to or from this enum maps to exactly
    /// these numbers.
    /// </summary>
    public enum UnrealPropertyTypeEnum
    {
        /// <summary>
        /// Zero is default(UnrealPropertyTypeEnum), so an unset field or new array element reads as
        /// unknown.
        /// </summary>
        UNREAL_PROPERTY_TYPE_UNKNOWN = 0,
        UNREAL_PROPERTY_TYPE_ARRAY = 1,
        UNREAL_PROPERTY_TYPE_BYTE = 2,
        UNREAL_PROPERTY_TYPE_BOOL = 3,
        UNREAL_PROPERTY_TYPE_CLASS = 4,
        UNREAL_PROPERTY_TYPE_DELEGATE = 5,
        UNREAL_PROPERTY_TYPE_DOUBLE = 6,
        UNREAL_PROPERTY_TYPE_ENUM = 7,
        UNREAL_PROPERTY_TYPE_FIELD_PATH = 8,
        UNREAL_PROPERTY_TYPE_FLOAT = 9,
        UNREAL_PROPERTY_TYPE_INT = 10,
        UNREAL_PROPERTY_TYPE_INT8 = 11,
        UNREAL_PROPERTY_TYPE_INT16 = 12,
        UNREAL_PROPERTY_TYPE_INT64 = 13,
        UNREAL_PROPERTY_TYPE_INTERFACE = 14,
        UNREAL_PROPERTY_TYPE_LAZY_OBJECT = 15,
        UNREAL_PROPERTY_TYPE_MAP = 16,
        UNREAL_PROPERTY_TYPE_MULTICAST_INLINE_DELEGATE = 17,
        UNREAL_PROPERTY_TYPE_MULTICAST_SPARSE_DELEGATE = 18,
        UNREAL_PROPERTY_TYPE_NAME = 19,
        UNREAL_PROPERTY_TYPE_OBJECT = 20,
        UNREAL_PROPERTY_TYPE_SET = 21,
        UNREAL_PROPERTY_TYPE_SOFT_CLASS = 22,
        UNREAL_PROPERTY_TYPE_SOFT_OBJECT = 23,
        UNREAL_PROPERTY_TYPE_STR = 24,
        UNREAL_PROPERTY_TYPE_STRUCT = 25,
        UNREAL_PROPERTY_TYPE_TEXT = 26,
        UNREAL_PROPERTY_TYPE_UINT16 = 27,
        UNREAL_PROPERTY_TYPE_UINT32 = 28,
        UNREAL_PROPERTY_TYPE_UINT64 = 29,
        /// <summary>
        /// An int above 30 cast to this enum is not rejected, but it matches no named member.
        /// </summary>
        UNREAL_PROPERTY_TYPE_WEAK_OBJECT = 30,
    }
}
