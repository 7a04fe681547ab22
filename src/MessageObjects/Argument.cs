using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils.Exceptions;
using System;
using System.Globalization;
using System.Linq;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// Argument with name, type and value itself for dynamic batch job parameters.
    /// </summary>
    public class Argument : IEquatable<Argument>
    {
        /// <summary>
        /// Cache of the typed value parsed from Value. Null means it has not been parsed yet. Every
        /// member that changes Value or Type either stores the matching typed value here or resets
        /// it to null, so the cache never disagrees with the string.
        /// </summary>
        [JsonIgnore]
        private object _value;

        /// <summary>
        /// OrgModeling uses JSON.Net for serialization.
        /// The JSON.Net serializer uses a constructor to create a new instance during deserialization.
        /// If there is a public default constructor this constructor is used, otherwise it tries to find required properties and generate a constructor with e.g. needed references for serialized objects.
        /// JsonConstructor attribute can used to define a dedicated constructor.
        /// </summary>
        [JsonConstructor]
        public Argument()
        {
        }

        /// <summary>
        /// Name identifies the argument for one specific batch job.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Type defines its assignment to a data type.
        /// </summary>
        public DataType Type
        {
            get { return _type; }
            set
            {
                _type = value;
                _value = null;
            }
        }

        private DataType _type;

        /// <summary>
        /// Value holds the passed value. Interpreted depending on the assigned type.
        /// </summary>
        public string Value
        {
            get { return _valueText; }
            set
            {
                _valueText = value;
                _value = null;
            }
        }

        private string _valueText;

        /// <summary>
        /// Description holds the Description of the argument, only for embedded jobs. 
        /// This is not transferred by the properties editor.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Creates Argument with String DataType.
        /// </summary>
        /// <param name="value">Value in string representation.</param>
        public Argument(string value)
        {
            // The cache stays null here. The first typed getter parses Value lazily through
            // ValueObject.
            Type = DataType.String;
            Value = value;
        }

        /// <summary>
        /// Create argument from a provided data type and actual object value.
        /// </summary>
        /// <param name="type">Type of the object.</param>
        /// <param name="value">Value as untyped object.</param>
        public Argument(DataType type, object value)
        {
            // Type must be assigned before SetObject, because the ValueObject setter chooses its
            // conversion by the current Type.
            Type = type;
            SetObject(value);
        }

        /// <summary>
        /// Creates Argument with Double DataType.
        /// </summary>
        /// <param name="value">Value in Double representation.</param>
        public Argument(double value)
        {
            Type = DataType.Double;
            // The invariant culture keeps the text independent of the thread culture: 1.5 is
            // always written as "1.5", never "1,5". The parsers in ValueObject read it back with
            // the same culture.
            Value = value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Creates Argument with Int DataType.
        /// </summary>
        /// <param name="value">Value in int representation.</param>
        public Argument(int value)
        {
            Type = DataType.Int;
            Value = value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Creates Argument with Bool Type.
        /// </summary>
        /// <param name="value">Value in bool representation.</param>
        public Argument(bool value)
        {
            Type = DataType.Bool;
            // bool.ToString gives "True" or "False". bool.TryParse ignores case, so both read
            // back.
            Value = value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The Parameter will be changed to Type String.
        /// </summary>
        public void ChangeTypeToString(string value)
        {
            Type = DataType.String;
            Value = value;
            // The cache is cleared so a stale typed value of the old type is never returned. The
            // next getter reparses Value.
            _value = null;
        }

        /// <summary>
        /// The Parameter will be changed to Type Double.
        /// </summary>
        public void ChangeTypeToDouble(double value)
        {
            Type = DataType.Double;
            Value = value.ToString(CultureInfo.InvariantCulture);
            _value = null;
        }

        /// <summary>
        /// The Parameter will be changed to Type Int.
        /// </summary>
        public void ChangeTypeToInt(int value)
        {
            Type = DataType.Int;
            Value = value.ToString(CultureInfo.InvariantCulture);
            _value = null;
        }

        /// <summary>
        /// The Parameter will be changed to Type Bool.
        /// </summary>
        public void ChangeTypeToBool(bool value)
        {
            Type = DataType.Bool;
            Value = value.ToString(CultureInfo.InvariantCulture);
            _value = null;
        }

        /// <summary>
        /// Converts any incoming value to the boxed CLR type that matches Type (double, int, bool
        /// or string). The typed getters depend on this when they unbox. A null input always
        /// throws, so a getter called while Value is null throws here.
        /// </summary>
        [JsonIgnore]
        private object ValueObject
        {
            get { return _value; }
            set
            {
                if (value == null)
                    throw new ProcessingException("Argument", "Garbage Collected", "Object accessed is already released.");

                Type valueType = value.GetType();
                // check if value type is string, try cast to double or int!
                if (valueType == typeof(string))
                {
                    if (Type == DataType.Double)
                    {
                        double valueDouble;
                        // NumberStyles.Any also allows thousands separators, signs and surrounding
                        // whitespace, so "1,000" becomes 1000 and " -2.5 " becomes -2.5.
                        bool result = double.TryParse((string)value, NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out valueDouble);
                        if (result)
                            _value = valueDouble;
                        else
                            throw new ProcessingException("Argument", "Conversion error", string.Format("Attribute {0}: The string passed was not a valid double: {1}", Name, value));
                    }
                    else if (Type == DataType.Int)
                    {
                        int valueInt;
                        // With NumberStyles.Any, text that carries a decimal point still parses
                        // when the fraction is zero, so "1.0" becomes 1.
                        bool result = int.TryParse((string)value, NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out valueInt);
                        if (result)
                            _value = valueInt;
                        else
                            throw new ProcessingException("Argument", "Conversion error", string.Format("Attribute {0}: The string passed was not a valid int: {1}", Name, value));
                    }
                    else if (Type == DataType.Bool)
                    {
                        bool valueBool;
                        // Only "true" or "false" in any case is accepted. "1" and "yes" throw.
                        if (bool.TryParse((string)value, out valueBool))
                            _value = valueBool;
                        else
                            throw new ProcessingException("Argument", "Conversion error", string.Format("Attribute {0}: The string passed was not a valid bool: {1}", Name, value));
                    }
                    else if (Type == DataType.String)
                        _value = value;
                    else
                        throw new ProcessingException("Argument", "Not supported", string.Format("The data type {0} isn't supported.", Type.ToString()));
                }
                else if (Type == DataType.Double)
                {
                    if (valueType == typeof(double))
                        _value = value;
                    else
                        _value = Convert.ToDouble(value); // the "value" is probably double from a json deserializer
                }
                else if (Type == DataType.Int)
                {
                    // Convert.ToInt32 rounds a double to the nearest even integer, so 2.5 becomes
                    // 2 and 3.5 becomes 4. Values outside the int range throw OverflowException.
                    _value = Convert.ToInt32(value); // the "value" is probably int or double from a json deserializer
                }
                else if (Type == DataType.Bool)
                {
                    // Convert.ToBoolean maps numbers by comparison with zero: 0 becomes false and
                    // any other number becomes true.
                    if (valueType == typeof(bool))
                        _value = value;
                    else
                        _value = Convert.ToBoolean(value); // the "value" may be bool from a json deserializer
                }
                else if (Type == DataType.String)
                {
                    if (valueType == typeof(string))
                        _value = value;
                    else
                        _value = Convert.ToString(value); // the "value" may be of a different type, which is converted
                }
            }
        }

        /// <summary>
        /// Gets the value converted to Double. Throws an exception if the attribute does not contain a Double.
        /// </summary>
        public double GetDouble()
        {
            // Only the declared Type counts. Calling GetDouble on an Int argument throws even
            // though its text would parse as a double.
            if (Type == DataType.Double)
            {
                if (_value == null)
                    ValueObject = Value; // uses the conversion rules of the setter

                return (double)ValueObject;
            }
            else
                throw new ProcessingException("Argument", "GetDouble", string.Format("Attribute {0}: GetDouble was called, but this Data does not contain a double", Name));
        }

        /// <summary>
        /// Gets the value converted to Int. Throws an exception if the attribute does not contain an Int.
        /// </summary>
        public int GetInt()
        {
            if (Type == DataType.Int)
            {
                if (_value == null)
                    ValueObject = Value; // uses the conversion rules of the setter

                return (int)ValueObject;
            }
            else
                throw new ProcessingException("Argument", "GetInt", string.Format("Attribute {0}: GetInt was called, but this Data does not contain a int", Name));
        }

        /// <summary>
        /// Gets the value converted to String. Throws an exception if the attribute does not contain a String.
        /// </summary>
        public string GetString()
        {
            if (Type == DataType.String)
            {
                if (_value == null)
                    ValueObject = Value; // uses the conversion rules of the setter

                return (string)ValueObject;
            }
            else
                throw new ProcessingException("Argument", "GetString", string.Format("Attribute {0}: GetString was called, but this Data does not contain a string", Name));
        }

        /// <summary>
        /// Gets the value converted to bool. Throws an exception if the attribute does not contain a bool.
        /// </summary>
        public bool GetBool()
        {
            if (Type == DataType.Bool)
            {
                if (_value == null)
                    ValueObject = Value; // uses the conversion rules of the setter

                return (bool)ValueObject;
            }
            else
                throw new ProcessingException("Argument", "GetBool", string.Format("Attribute {0}: GetBool was called, but this Data does not contain a bool", Name));
        }

        /// <summary>
        /// Gets the value in the respective data type but without being converted into its actual type.
        /// </summary>
        public object GetObject()
        {
            // No Type check is made here. The returned object is whatever boxed type the
            // ValueObject setter produced for the current Type.
            if (_value == null)
                ValueObject = Value; // uses the conversion rules of the setter

            return ValueObject;
        }

        /// <summary>
        /// Changes the type without converting the existing string value. Object value is deleted if the type changes.
        /// </summary>
        /// <param name="dataType">New expected type for the argument.</param>
        public void ChangeType(DataType dataType)
        {
            // Changing to a different type empties Value. Until a new value is set, GetInt,
            // GetDouble and GetBool throw a conversion error, while GetString returns "". Passing
            // the current type keeps the value.
            if (dataType != Type)
            {
                Value = "";
                Type = dataType;
                _value = null;
            }
        }

        /// <summary>
        /// Sets a new actual untyped value for the argument. This function should
        /// be used to properly convert the value into a compatible string representation.
        /// </summary>
        /// <param name="newValue">New value in its actual type.</param>
        public void SetObject(object newValue)
        {
            // The value is converted first and the text is then rebuilt from the converted result.
            // On an Int argument, SetObject(2.7) stores 3 and "3". On a Double argument, the
            // string "1,000" is stored as "1000".
            ValueObject = newValue;
            if (Type == DataType.Double)
                Value = ((double)ValueObject).ToString(CultureInfo.InvariantCulture);
            else if (Type == DataType.Int)
                Value = ((int)ValueObject).ToString(CultureInfo.InvariantCulture);
            else if (Type == DataType.Bool)
                Value = ((bool)ValueObject).ToString(CultureInfo.InvariantCulture);
            else if (Type == DataType.String)
                Value = (string)ValueObject;
        }

        /// <summary>
        /// Sets a new actual double value in case of an arguments is actually typed double.
        /// </summary>
        /// <param name="newValue">New double value.</param>
        public void SetDouble(double newValue)
        {
            if (Type == DataType.Double)
            {
                // Value and the cache are updated together, so no reparse is needed and both
                // describe the same number.
                Value = newValue.ToString(CultureInfo.InvariantCulture);
                _value = newValue;
            }
            else
                throw new ProcessingException("Argument", "SetDouble", String.Format(
                    "Attribute {0}: SetDouble was called, but this Data does not contain a double. Attribute type is {1}", Name, Type.ToString()));
        }

        /// <summary>
        /// Sets a new actual int value in case of an arguments is actually typed int.
        /// </summary>
        /// <param name="newValue">New int value.</param>
        public void SetInt(int newValue)
        {
            if (Type == DataType.Int)
            {
                Value = newValue.ToString(CultureInfo.InvariantCulture);
                _value = newValue;
            }
            else
                throw new ProcessingException("Argument", "SetInt", String.Format(
                    "Attribute {0}: SetInt was called, but this Data does not contain a int. Attribute type is {1}", Name, Type.ToString()));
        }

        /// <summary>
        /// Sets a new actual string value in case of an arguments is actually typed string.
        /// </summary>
        /// <param name="newValue">New string value.</param>
        public void SetString(string newValue)
        {
            if (Type == DataType.String)
            {
                Value = newValue.ToString(CultureInfo.InvariantCulture);
                _value = newValue;
            }
            else
                throw new ProcessingException("Argument", "SetString", String.Format(
                    "Attribute {0}: SetString was called, but this Data does not contain a string. Attribute type is {1}", Name, Type.ToString()));
        }

        /// <summary>
        /// Sets a new actual bool value in case of an arguments is actually typed bool.
        /// </summary>
        /// <param name="newValue">New bool value.</param>
        public void SetBool(bool newValue)
        {
            if (Type == DataType.Bool)
            {
                Value = newValue.ToString(CultureInfo.InvariantCulture);
                _value = newValue;
            }
            else
                throw new ProcessingException("Argument", "SetBool", String.Format(
                    "Attribute {0}: SetBool was called, but this Data does not contain a bool. Attribute type is {1}", Name, Type.ToString()));
        }

        /// <summary>
        /// Compares the content of an Argument and another provided one.
        /// </summary>
        /// <param name="other">Other Argument.</param>
        /// <returns>True if content is equal.</returns>
        public bool Equals(Argument other)
        {
            // This comparison is case-sensitive and culture-aware with the invariant culture; it
            // is not ordinal. Values are compared as text, so a Double "1.0" and a Double "1" are
            // not equal. The cache is ignored.
            StringComparer comparer = StringComparer.Create(System.Globalization.CultureInfo.InvariantCulture, false);

            if (comparer.Compare(Name, other.Name) != 0)
                return false;

            if (comparer.Compare(Description, other.Description) != 0)
                return false;

            if (comparer.Compare(Value, other.Value) != 0)
                return false;

            if (Type != other.Type)
                return false;

            return true;
        }

        /// <summary>
        /// Provides cloning of an Argument.
        /// </summary>
        /// <param name="input">Argument which should be cloned.</param>
        /// <returns>New Argument object.</returns>
        public static Argument Clone(Argument input)
        {
            if (input == null)
                return null;

            // Only the four public properties are copied. The clone's cache starts empty and
            // reparses Value on first access.
            Argument clone = new Argument()
            {
                Value = input.Value,
                Name = input.Name,
                Type = input.Type,
                Description = input.Description
            };

            return clone;
        }
    }
}
