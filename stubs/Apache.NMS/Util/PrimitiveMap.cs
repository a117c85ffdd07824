// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Apache.NMS.Util
{
    /// <summary>
    /// A map from names to the values a message may carry: null, string, bool, byte, char, short, int, long,
    /// float, double, byte[], and lists and dictionaries of such values.
    /// </summary>
    public class PrimitiveMap : IPrimitiveMap
    {
        private static readonly Type[] ValidTypes =
        {
            typeof(string), typeof(bool), typeof(byte), typeof(char), typeof(short), typeof(int),
            typeof(long), typeof(float), typeof(double), typeof(byte[])
        };

        private readonly Hashtable values = new Hashtable();

        public PrimitiveMap()
        {
        }

        public int Count
        {
            get { return values.Count; }
        }

        public ICollection Keys
        {
            get { return values.Keys; }
        }

        public ICollection Values
        {
            get { return values.Values; }
        }

        public object this[string key]
        {
            get
            {
                return GetValue(key);
            }
            set
            {
                CheckValidType(value);
                SetValue(key, value);
            }
        }

        public void Clear()
        {
            values.Clear();
        }

        public bool Contains(object key)
        {
            return values.Contains(key);
        }

        public void Remove(object key)
        {
            values.Remove(key);
        }

        public string GetString(string key) => Get<string>(key);
        public void SetString(string key, string value) => this[key] = value;
        public bool GetBool(string key) => Get<bool>(key);
        public void SetBool(string key, bool value) => this[key] = value;
        public byte GetByte(string key) => Get<byte>(key);
        public void SetByte(string key, byte value) => this[key] = value;
        public char GetChar(string key) => Get<char>(key);
        public void SetChar(string key, char value) => this[key] = value;
        public short GetShort(string key) => Get<short>(key);
        public void SetShort(string key, short value) => this[key] = value;
        public int GetInt(string key) => Get<int>(key);
        public void SetInt(string key, int value) => this[key] = value;
        public long GetLong(string key) => Get<long>(key);
        public void SetLong(string key, long value) => this[key] = value;
        public float GetFloat(string key) => Get<float>(key);
        public void SetFloat(string key, float value) => this[key] = value;
        public double GetDouble(string key) => Get<double>(key);
        public void SetDouble(string key, double value) => this[key] = value;
        public IList GetList(string key) => Get<IList>(key);
        public void SetList(string key, IList list) => this[key] = list;
        public byte[] GetBytes(string key) => Get<byte[]>(key);
        public void SetBytes(string key, byte[] value) => this[key] = value;
        public void SetBytes(string key, byte[] value, int offset, int length) => this[key] = value.AsSpan(offset, length).ToArray();
        public IDictionary GetDictionary(string key) => Get<IDictionary>(key);
        public void SetDictionary(string key, IDictionary dictionary) => this[key] = dictionary;

        public override string ToString()
        {
            List<string> entries = new List<string>();
            foreach (DictionaryEntry entry in values)
            {
                entries.Add(entry.Key + "=" + entry.Value);
            }
            return "{" + string.Join(", ", entries) + "}";
        }

        /// <summary>Refuses a value the map cannot hold, looking into lists and dictionaries.</summary>
        protected virtual void CheckValidType(object value)
        {
            if (value == null || Array.IndexOf(ValidTypes, value.GetType()) >= 0)
            {
                return;
            }
            IEnumerable items = value is IDictionary dictionary ? dictionary.Values : value as IList;
            if (items == null)
            {
                throw new NMSException("A PrimitiveMap cannot hold a value of type " + value.GetType() + ".");
            }
            foreach (object item in items)
            {
                CheckValidType(item);
            }
        }

        /// <summary>Refuses a stored value that is not of the type a typed get asks for.</summary>
        protected virtual void CheckValueType(object value, Type type)
        {
            CheckType(value, type);
        }

        protected virtual object GetValue(string key)
        {
            return values[key];
        }

        protected virtual void SetValue(string key, object value)
        {
            values[key] = value;
        }

        /// <summary>Throws MessageFormatException unless value is of the given type (null only for reference types).</summary>
        internal static void CheckType(object value, Type type)
        {
            if (value == null ? type.IsValueType : !type.IsInstanceOfType(value))
            {
                throw new MessageFormatException("The value " + (value ?? "null") + " is not of type " + type + ".");
            }
        }

        private T Get<T>(string key)
        {
            object value = GetValue(key);
            CheckValueType(value, typeof(T));
            return (T)value;
        }
    }
}
