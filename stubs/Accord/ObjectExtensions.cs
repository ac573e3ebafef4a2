// Stand-in for Accord.NET (Accord), which the package registry here does not serve.
using System;

namespace Accord
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Converts a value to type T through Convert.ChangeType.
        /// </summary>
        public static T To<T>(this object value)
        {
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
