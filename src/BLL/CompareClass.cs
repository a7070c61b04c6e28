using System;
using System.Reflection;

namespace TorvoVel.BLL
{
    /// <summary>Copies of the DAL's row objects.</summary>
    public static class CompareClass
    {
        /// <summary>
        /// A new object of the same type with every public readable and writable property of a
        /// value type, string, byte[] or Binary copied (the row's columns; associations are not).
        /// </summary>
        public static T ObjectDeepCopy<T>(T source)
        {
            if (source == null)
                return source;
            object copy = Activator.CreateInstance(source.GetType());
            foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                    && (property.PropertyType.IsValueType || property.PropertyType == typeof(string) || property.PropertyType == typeof(byte[]) || property.PropertyType == typeof(System.Data.Linq.Binary)))
                    property.SetValue(copy, property.GetValue(source, null), null);
            return (T)copy;
        }
    }
}
