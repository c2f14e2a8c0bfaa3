using System;

namespace DAL
{
    public static class Misc
    {
        /// <summary>
        /// A value as a number; null or NULL gives 0.
        /// </summary>
        public static int toInt32(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// A text without the spaces around it; null gives "".
        /// </summary>
        public static string String_clean(string value)
        {
            return (value ?? "").Trim();
        }
    }
}
