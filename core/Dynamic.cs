using System.Collections;

namespace ZALBETO.Core;

public enum DynamicType
{
    Object,
    List
}

public static class Dynamic
{
    /// <summary>
    /// Lists and arrays are List; every other type, strings included, is Object.
    /// </summary>
    public static DynamicType GetType(Type type) =>
        typeof(IList).IsAssignableFrom(type) ? DynamicType.List : DynamicType.Object;
}
