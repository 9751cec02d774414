using System;
using System.Globalization;
using System.Xml;

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// Converts settings values and control texts. Numbers are read and written with the invariant
    /// culture; a value that can't be read gives 0, false or "".
    /// </summary>
    public static class DataHelpers
    {
        public static int GetInt(object value)
        {
            if (value is Enum)
                return Convert.ToInt32(value);
            int result;
            int.TryParse(GetString(value).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
            return result;
        }

        public static bool GetBoolean(object value)
        {
            string text = GetString(value).Trim();
            bool result;
            if (bool.TryParse(text, out result))
                return result;
            return text == "1" || text == "on";
        }

        public static double GetDouble(object value)
        {
            double result;
            TryGetDouble(value, out result);
            return result;
        }

        public static bool TryGetDouble(object value, out double result)
        {
            return double.TryParse(GetString(value).Trim().Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out result);
        }

        public static string GetString(object value)
        {
            if (value == null)
                return "";
            IFormattable formattable = value as IFormattable;
            if (formattable != null)
                return formattable.ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        /// <summary>
        /// The attribute's value, or null when the node doesn't have it.
        /// </summary>
        public static string GetXmlAttribute(XmlNode node, string name)
        {
            if (node.Attributes == null || node.Attributes[name] == null)
                return null;
            return node.Attributes[name].Value;
        }
    }
}
