using System;
using System.Collections.Generic;
using System.Linq;

namespace PelveZa.Utilities.EnumUtils
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The single-bit flags of the enumeration that are set in the value.
        /// </summary>
        public static IEnumerable<T> GetIndividualFlags<T>(this T value) where T : Enum
        {
            ulong bits = Convert.ToUInt64(value);
            return Enum.GetValues(typeof(T)).Cast<T>().Where(flag =>
            {
                ulong flagBits = Convert.ToUInt64(flag);
                return flagBits != 0 && (flagBits & (flagBits - 1)) == 0 && (bits & flagBits) == flagBits;
            });
        }

        /// <summary>
        /// Whether every bit of the flag is set in the value.
        /// </summary>
        public static bool Has<T>(this T value, T flag) where T : Enum
        {
            ulong flagBits = Convert.ToUInt64(flag);
            return (Convert.ToUInt64(value) & flagBits) == flagBits;
        }
    }
}
