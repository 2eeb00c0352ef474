using System;
using System.Globalization;
using UnityEngine;

namespace Altara.Core
{
    /// <summary>
    /// Parses vectors back from the text Vector2/3/4.ToString writes, e.g. "(1.00, 2.50, -3.00)".
    /// </summary>
    public static class StringExtensions
    {
        public static Vector2 ToVector2(this string s)
        {
            var v = ParseComponents(s, 2);
            return new Vector2(v[0], v[1]);
        }

        public static Vector3 ToVector3(this string s)
        {
            var v = ParseComponents(s, 3);
            return new Vector3(v[0], v[1], v[2]);
        }

        public static Vector4 ToVector4(this string s)
        {
            var v = ParseComponents(s, 4);
            return new Vector4(v[0], v[1], v[2], v[3]);
        }

        /// <summary>
        /// The brackets are optional and the numbers are read culture-invariant, as ToString writes
        /// them. Text with another count of numbers, or one that is not a number, throws
        /// FormatException.
        /// </summary>
        private static float[] ParseComponents(string s, int count)
        {
            if (s == null)
            {
                throw new ArgumentNullException(nameof(s));
            }

            var parts = s.Trim().TrimStart('(').TrimEnd(')').Split(',');
            if (parts.Length != count)
            {
                throw new FormatException($"Expected {count} components: \"{s}\"");
            }

            var values = new float[count];
            for (int i = 0; i < count; i++)
            {
                values[i] = float.Parse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            return values;
        }
    }
}
