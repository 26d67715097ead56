/*
 * Adds a string extension that removes a suffix once when present, e.g. "a.txt.zip" with ".zip"
 * gives "a.txt".
 */
using System;

namespace DRATEREX.Tools
{
    public static class FileHelperExtension
    {
        public static string TrimIfEndsWith(this string str, string suffix)
        {
            if (String.IsNullOrEmpty(suffix)) return str;

            return str.EndsWith(suffix)
                ? str.Substring(0, str.Length-suffix.Length)
                : str;
        }
    }
}
