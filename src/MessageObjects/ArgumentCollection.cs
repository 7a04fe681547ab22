using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// Argument collection holds a set of items which describing additional arguments.
    /// These may be overwriting arguments of the batch job or just adding new ones.
    /// </summary>
    public class ArgumentCollection : IEquatable<ArgumentCollection>
    {
        /// <summary>
        /// OrgModeling uses JSON.Net for serialization.
        /// The JSON.Net serializer uses a constructor to create a new instance during deserialization.
        /// If there is a public default constructor this constructor is used, otherwise it tries to find required properties and generate a constructor with e.g. needed references for serialized objects.
        /// JsonConstructor attribute can used to define a dedicated constructor.
        /// </summary>
        [JsonConstructor]
		public ArgumentCollection()
        {
        }

        /// <summary>
        /// The collection of argument items.
        /// </summary>
        public Dictionary<string, Argument> DataItems { get; set; }

        /// <summary>
        /// Indicates if an element with the provided key exists.
        /// </summary>
        /// <param name="key">The key of an argument.</param>
        /// <returns>True if the element exists.</returns>
        public bool ContainsKey(string key)
        {
            // A null DataItems is treated as empty. Once the dictionary exists, a null key throws
            // ArgumentNullException from Dictionary.
            if (DataItems == null)
                return false;

            return DataItems.ContainsKey(key);
        }

        /// <summary>
        /// Provides access to the collection.
        /// </summary>
        /// <param name="key">The key of an argument.</param>
        /// <returns>The found item.</returns>
        /// <remarks>
        /// When an item is not found an exception is thrown.
        /// </remarks>
        public Argument this[string key]
        {
            get { return GetItem(key); }
            // The setter allocates on demand and overwrites any existing entry under the key. The
            // indexer key is used as is and is not checked against the argument's Name.
            set
            {
                EnsureAllocated();
                DataItems[key] = value;
            }
        }

        /// <summary>
        /// Gets the value of an attribute defined by the key.
        /// </summary>
        /// <param name="key">The key of an argument.</param>
        /// <returns>The found item.</returns>
        public Argument GetItem(string key)
        {
            // A missing key raises ProcessingException rather than KeyNotFoundException.
            if (!this.ContainsKey(key))
                throw new ProcessingException("ArgumentsCollection", "GetValue", String.Format("GetValue failed because item {0} does not exist.", key), null);

            return DataItems[key];
        }

        /// <summary>
        /// Tries to get out an item. If the item is not found, False is returned.
        /// </summary>
        /// <param name="key">The key of the Argument.</param>
        /// <param name="arg">Parameter to store the found Argument.</param>
        /// <returns>true if the item is found; otherwise, false.</returns>
        public bool TryGetValue(string key, out Argument arg)
        {
            if (this.ContainsKey(key))
            {
                arg = GetItem(key);
                return true;
            }

            arg = null;
            return false;
        }

        /// <summary>
        /// Deserialization of an argument collection.
        /// </summary>
        /// <param name="serializedJson">JSON as string which has to be deserialized.</param>
        /// <returns>The deserialized argument collection.</returns>
        public static ArgumentCollection DeserializeFromJson(string serializedJson)
        {
            // Null, empty or whitespace input yields a collection whose DataItems is still null.
            // JSON.Net returns null for the literal "null".
            if (String.IsNullOrWhiteSpace(serializedJson))
                return new ArgumentCollection();

            return JsonConvert.DeserializeObject<ArgumentCollection>(serializedJson);
        }

        /// <summary>
        /// Provides the serialization of an argument collection to represent it as a JSON string.
        /// </summary>
        /// <returns>The JSON as string.</returns>
		public string SerializeToJson()
        {
            // DataItems is written as a JSON object keyed by the dictionary keys. An unallocated
            // collection is written with DataItems as null.
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Ensures that there is a collection object (not null) to work with.
        /// </summary>
        public void EnsureAllocated()
        {
            if (DataItems == null)
                DataItems = new Dictionary<string, Argument>();
        }

        /// <summary>
        /// Removes all items of the collection.
        /// </summary>
        public void RemoveAll()
        {
            if (DataItems != null)
                DataItems.Clear();
        }

        /// <summary>
        /// Removes an certain item if it is available.
        /// </summary>
        /// <param name="key">The key of the item which should be removed.</param>
        public void Remove(string key)
        {
            // Removing a key that is absent is a silent no-op.
            if (!ContainsKey(key))
                return;

            if (DataItems != null)
                DataItems.Remove(key);
        }

        /// <summary>
        /// Adds a certain item to the collection. If the item is already available, this item will be overwritten.
        /// </summary>
        /// <param name="key">The key of the new item.</param>
        /// <param name="argument">The Argument.</param>
        public void Add(string key, Argument argument)
        {
            EnsureAllocated();
            // Unlike Dictionary.Add, this overwrites an existing key instead of throwing, so the
            // last Add for a key wins.
            if (DataItems.ContainsKey(key))
                DataItems[key] = argument;
            else
                DataItems.Add(key, argument);
        }

        /// <summary>
        /// Adds an string item to the collection.
        /// </summary>
        /// <param name="key">The key of the new item.</param>
        /// <param name="value">New item.</param>
        public void Add(string key, string value)
        {
            Argument arg = new Argument(value);
            Add(key, arg);
        }

        /// <summary>
        /// Adds an boolean item to the collection.
        /// </summary>
        /// <param name="key">The key of the new item.</param>
        /// <param name="value">New item.</param>
        public void Add(string key, bool value)
        {
            Argument arg = new Argument(value);
            Add(key, arg);
        }

        /// <summary>
        /// Adds an double item to the collection.
        /// </summary>
        /// <param name="key">The key of the new item.</param>
        /// <param name="value">New item.</param>
        public void Add(string key, Double value)
        {
            Argument arg = new Argument(value);
            Add(key, arg);
        }

        /// <summary>
        /// Adds an int item to the collection.
        /// </summary>
        /// <param name="key">The key of the new item.</param>
        /// <param name="value">New item.</param>
        public void Add(string key, int value)
        {
            Argument arg = new Argument(value);
            Add(key, arg);
        }

        /// <summary>
        /// Provides new ArgumentCollection with a list of arguments which defines its content.
        /// </summary>
        /// <param name="argumentList">List with argument items.</param>
        /// <returns>New ArgumentCollection.</returns>
        public static ArgumentCollection NewFromArgumentList(List<Argument> argumentList)
        {
            ArgumentCollection collection = new ArgumentCollection();
            // The result is always allocated, even for a null or empty list. An empty collection
            // built here is not Equal to a new ArgumentCollection(), because CompareDictionaries
            // treats a null dictionary and an empty one as different.
            collection.EnsureAllocated();

            if (argumentList != null)
            {
                // Each argument is keyed by its own Name. When two arguments share a Name, the
                // later one replaces the earlier.
                foreach (Argument argument in argumentList)
                    collection.Add(argument.Name, argument);
            }

            return collection;
        }

        /// <summary>
        /// Provides the collection of arguments as a list which may be more comfortable for further actions.
        /// </summary>
        /// <returns>A list of the provided arguments.</returns>
        public List<Argument> ToArgumentList()
        {
            // The list follows Dictionary enumeration order, which is not guaranteed to match
            // insertion order.
            if (DataItems != null)
                return DataItems.Select(i => i.Value).ToList();

            return new List<Argument>();
        }

        /// <summary>
        /// Compares the content of an ArgumentCollection and an another provided one.
        /// </summary>
        /// <param name="obj">Other ArgumentCollection.</param>
        /// <returns>True if content is equal.</returns>
        public override bool Equals(object obj)
        {
            ArgumentCollection meta = obj as ArgumentCollection;
            if (meta == null)
                return false;

            return Equals(meta);
        }

        /// <summary>
        /// Compares the content of an ArgumentCollection and an another provided one.
        /// </summary>
        /// <param name="other">Other ArgumentCollection.</param>
        /// <returns>True if content is equal.</returns>
        public bool Equals(ArgumentCollection other)
        {
            if (other == null)
                return false;

            // A shortcut for comparing an instance with itself. Otherwise equality is decided only
            // by DataItems.
            if (Object.ReferenceEquals(this, other))
                return true;

            if (!CompareDictionaries(DataItems, other.DataItems))
                return false;

            return true;
        }

        /// <summary>
        /// Compares the dictionary content of an key to ArgumentCollection directory and an other one.
        /// </summary>
        /// <param name="x">First dictionary.</param>
        /// <param name="y">Second dictionary.</param>
        /// <returns>True if all the elements of the dictionaries are equal.</returns>
        public bool CompareDictionaries(Dictionary<string, Argument> x, Dictionary<string, Argument> y)
        {
            // A null dictionary equals only another null dictionary, never an empty one.
            if (x == null || y == null)
                return x == y;

            if (x.Count != y.Count)
                return false;

            // Check Keys
            IEnumerable<string> missingLeft = x.Keys.Except(y.Keys);
            if (missingLeft.Any())
                return false;

            IEnumerable<string> missingRight = y.Keys.Except(x.Keys);
            if (missingRight.Any())
                return false;

            // Compare values
            foreach (KeyValuePair<string, Argument> pair in x)
            {
                // Arguments are compared by Argument.Equals: Name, Description, Value text and
                // Type.
                if (!pair.Value.Equals(y[pair.Key]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Provides cloning of an ArgumentCollection.
        /// </summary>
        /// <param name="input">ArgumentCollection which should be cloned.</param>
        /// <returns>New ArgumentCollection object.</returns>
        public static ArgumentCollection Clone(ArgumentCollection input)
        {
            if (input == null)
                return null;

            ArgumentCollection clone = new ArgumentCollection();
            // A null DataItems stays null in the clone, so the clone still compares equal to its
            // source.
            if (input.DataItems == null)
                return clone;

            clone.EnsureAllocated();
            foreach (KeyValuePair<string, Argument> pair in input.DataItems)
            {
                Argument cloneArgument = Argument.Clone(pair.Value);
                // The clone is keyed by the source key, so it keeps the same keys as its source.
                clone.DataItems.Add(pair.Key, cloneArgument);
            }

            return clone;
        }

        /// <summary>
        /// Validating the value of arguments against their data type. 
        /// </summary>
        /// <param name="argumentsForWhichValidationFailed">Returns the arguments, for which the value and the type didn't match. </param>
        /// <param name="names">Lists the names of those arguments in a comma separated string format.</param>
        /// <returns>False if at least one argument fails the type validation. Otherwise returns true if no validation issue has occurred. </returns>
        public bool ValidateArgumentsTypes(out List<Argument> argumentsForWhichValidationFailed,out string names)
        {
            bool returnBool = true;
            // Both out values stay null when DataItems is null or every argument passes.
            argumentsForWhichValidationFailed = null;
            names = null;

            if (DataItems == null)
                return returnBool;

            foreach (Argument param in this.DataItems.Values)
            {
                try
                {
                    switch (param.Type)
                    {
                        // Convert uses the current culture and stricter rules than the Argument
                        // getters. Convert.ToInt32("1.0") and Convert.ToBoolean("1") throw here. A
                        // null Value passes, because Convert returns 0, false or null for it.
                        case DataType.Bool:
                            Convert.ToBoolean(param.Value);
                            break;
                        case DataType.Double:
                            Convert.ToDouble(param.Value);
                            break;
                        case DataType.Int:
                            Convert.ToInt32(param.Value);
                            break;
                        case DataType.String:
                            Convert.ToString(param.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    if (argumentsForWhichValidationFailed == null)
                        argumentsForWhichValidationFailed = new List<Argument>() { param };
                    else
                        argumentsForWhichValidationFailed.Add(param);
                    // Names are joined with ", ". The first entry starts from null, so the result
                    // reads "a" and then "a, b".
                    names = names == null ? names + param.Name : names + ", "+ param.Name;
                    returnBool = false;
                    //the value does not match the data type. Therefore, the argument should be ignored.
                    continue;
                }
            }

            return returnBool;
        }
    }
}
