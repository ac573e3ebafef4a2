/*
 * Extension helpers: one treats null, DBNull and blank text as empty, and one joins two arrays.
 */
using System;

namespace Oraculo.Global
{
    public static class ObjectExtensions
    {
        public static bool IsNullOrEquivalent(this object value)
        {
            // A value whose ToString is only whitespace, such as "  ", also counts as empty.
            return value == null || value is DBNull || DBNull.Value.Equals(value) || String.IsNullOrWhiteSpace(value.ToString());
        }
    }

    public static class ArrayExtensions
    {
        public static T[] Concatenate<T>(this T[] array1, T[] array2)
        {
            var result = new T[array1.Length + array2.Length];
            array1.CopyTo(result, 0);
            // With lengths 2 and 3, array2 fills slots 2 to 4.
            array2.CopyTo(result, array1.Length);
            return result;
        }
    }
}
