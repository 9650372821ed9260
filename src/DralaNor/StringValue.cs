/*
 * An attribute that holds one string, given in its constructor and read back through Value.
 */
using System;

namespace DralaNor
{
    public class StringValue : Attribute
    {
        string _value;

        public StringValue(string value)
        {
            Value = value;
        }

        public string Value
        {
            get => _value;
            // Private, so only the constructor ever sets the string.
            private set => _value = value;
        }
    }
}
