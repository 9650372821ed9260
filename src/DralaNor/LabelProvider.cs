using System;

namespace DralaNor
{
    /// <summary>
    /// Reads the text label that a StringValue mark holds for an enum member.
    /// </summary>
    public static class LabelProvider
    {
        public static string GetLabel(Enum key)
        {
            return ((StringValue)Attribute.GetCustomAttribute(key.GetType().GetField(key.ToString()), typeof(StringValue))).Value;
        }
    }
}
