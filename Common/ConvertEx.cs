/*
 * Converts loosely typed values such as DataRow cells into strings, numbers, dates and flags,
 * giving an empty value instead of throwing on null, DBNull or unparsable text; ToInt, ToDateTime
 * and ToBoolean build on ToDecimal and ToString.
 */
using System;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// 类型转换. Null, DBNull and unparsable values give the type's empty value.
    /// </summary>
    public static class ConvertEx
    {
        public static new string ToString(object o)
        {
            if (o == null || o == DBNull.Value) return "";
            return o.ToString();
        }

        public static decimal ToDecimal(object o)
        {
            decimal d;
            if (o == null || o == DBNull.Value) return 0;
            // Non-string convertibles such as int or double go through Convert.ToDecimal; text is
            // parsed with any number style in the current culture, and a failed parse gives 0.
            if (o is IConvertible && !(o is string)) return Convert.ToDecimal(o);
            return decimal.TryParse(o.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0;
        }

        /// <summary>小数四舍五入取整</summary>
        public static int ToInt(object o)
        {
            // Halves round away from zero: 2.5 gives 3 and -2.5 gives -3.
            return (int)Math.Round(ToDecimal(o), MidpointRounding.AwayFromZero);
        }

        public static string ToCharYYYYMMDD(DateTime d)
        {
            return d.ToString("yyyyMMdd");
        }

        public static DateTime ToDateTime(object o)
        {
            DateTime d;
            if (o is DateTime) return (DateTime)o;
            return DateTime.TryParse(ToString(o), out d) ? d : DateTime.MinValue;
        }

        public static bool ToBoolean(object o)
        {
            string s = ToString(o).Trim();
            // The text is trimmed first, and only the word true ignores case, so y gives false.
            return s == "Y" || s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "是";
        }

        /// <summary>Formats a date; empty when it is DateTime.MinValue and allowEmpty is set.</summary>
        public static string ToDateTimeString(DateTime d, string format, bool allowEmpty)
        {
            if (allowEmpty && d == DateTime.MinValue) return "";
            return d.ToString(format);
        }

        /// <summary>roundType: 0,1,2 小数位(四舍五入), -1 舍弃小数直接取整</summary>
        public static decimal ToDecimalRound(decimal value, int roundType)
        {
            if (roundType < 0) return Math.Truncate(value);
            // Example: 2.675 with roundType 2 gives 2.68, and with -1 it gives 2.
            return Math.Round(value, roundType, MidpointRounding.AwayFromZero);
        }
    }
}
