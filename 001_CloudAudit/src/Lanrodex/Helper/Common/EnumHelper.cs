using System;
using System.Collections.Generic;
using System.Linq;

namespace Lanrodex.Helper.Common
{
    public class EnumHelper
    {
        /// <summary>
        /// Throws ArgumentException when TEnum is not an enum. Enum.Parse here is case-sensitive
        /// and throws on an unknown name.
        /// </summary>
        public static TEnum Parse<TEnum>(string value) where TEnum : struct
        {
            // Can't type constraint 'where T: Enum' for static methods
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException();
            }

            return (TEnum)Enum.Parse(typeof(TEnum), value);
        }

        public static TEnum ParseOrDefault<TEnum>(string value, TEnum defaultValue) where TEnum : struct
        {
            // Can't type constraint 'where T: Enum' for static methods
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException();
            }

            var result = defaultValue;
            // The parse ignores case. IsDefined rejects numeric strings such as "42" that TryParse
            // accepts but that match no declared member, so those also fall back to defaultValue.
            if (!Enum.TryParse(value, true, out result) || !Enum.IsDefined(typeof(TEnum), result))
                result = defaultValue;

            return result;
        }

        public static List<string> GetNames<TEnum>() where TEnum : struct
        {
            // Can't type constraint 'where T: Enum' for static methods
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException();
            }
            return Enum.GetValues(typeof (TEnum)).Cast<TEnum>().Select(v => v.ToString()).ToList();
        }


        public static List<int> GetValues<TEnum>() where TEnum : struct
        {
            // Can't type constraint 'where T: Enum' for static methods
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException();
            }
            // Cast<int> works only for int-backed enums; other underlying types throw
            // InvalidCastException during ToList.
            return Enum.GetValues(typeof(TEnum)).Cast<int>().ToList();
        }

        public static TEnum PickRandomValue<TEnum>(Random random = null) where TEnum : struct
        {
            // Can't type constraint 'where T: Enum' for static methods
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException();
            }
            if (random == null)
            {
                random = new Random(DateTime.Now.Millisecond);
            }
            var possibleValues = Enum.GetValues(typeof(TEnum)).Cast<int>().ToList();
            var index = random.Next(0, possibleValues.Count);
            // Round-trips through the numeric string, which Enum.Parse accepts as a member value.
            return Parse<TEnum>(possibleValues[index].ToString());
        }
    }
}
