using System;
using System.Text.RegularExpressions;

namespace Common
{
    public static class Globals
    {
        /// <summary>加密锁有效 (the dongle check sets it)</summary>
        public static bool IsEffectDog;

        /// <summary>注册码有效 (the registration check sets it)</summary>
        public static bool IsEffectKey;

        /// <summary>
        /// Cleans a search text (quotes, ';', '--', SQL keywords) and cuts it to maxLength. Null stays null.
        /// </summary>
        public static string RemoveInjection(string s, int maxLength)
        {
            if (s == null) return null;
            s = Regex.Replace(s, @"'|;|--|/\*|\*/|\b(exec|execute|drop|insert|delete|update|truncate|alter|create|xp_\w*)\b", "", RegexOptions.IgnoreCase).Trim();
            return s.Length > maxLength ? s.Substring(0, maxLength) : s;
        }
    }
}
