// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.Collections;

namespace Apache.NMS.Util
{
    /// <summary>
    /// An IPrimitiveMap over a message's property map. Every read goes through GetObjectProperty and every
    /// write through SetObjectProperty, which FailIfReadOnly guards.
    /// </summary>
    public class PrimitiveMapInterceptor : IPrimitiveMap
    {
        private readonly IPrimitiveMap properties;
        private readonly bool readOnly;
        private readonly bool allowByteArrays;

        /// <summary>message is the map's owner, kept by derived interceptors that read its headers.</summary>
        public PrimitiveMapInterceptor(IMessage message, IPrimitiveMap properties) : this(message, properties, false)
        {
        }

        public PrimitiveMapInterceptor(IMessage message, IPrimitiveMap properties, bool readOnly) : this(message, properties, readOnly, true)
        {
        }

        /// <summary>
        /// The message argument is dropped here, unlike Apache.NMS, whose constructor keeps it in a
        /// protected field that derived interceptors read; in this stub a derived class has to keep
        /// its own reference, as MessagePropertyIntercepter does.
        /// </summary>
        public PrimitiveMapInterceptor(IMessage message, IPrimitiveMap properties, bool readOnly, bool allowByteArrays)
        {
            this.properties = properties;
            this.readOnly = readOnly;
            this.allowByteArrays = allowByteArrays;
        }

        public int Count
        {
            get { return properties.Count; }
        }

        public ICollection Keys
        {
            get { return properties.Keys; }
        }

        public ICollection Values
        {
            get { return properties.Values; }
        }

        public object this[string key]
        {
            get { return GetObjectProperty(key); }
            set { SetObjectProperty(key, value); }
        }

        public void Clear()
        {
            FailIfReadOnly();
            properties.Clear();
        }

        public bool Contains(object key)
        {
            return properties.Contains(key);
        }

        public void Remove(object key)
        {
            FailIfReadOnly();
            properties.Remove(key);
        }

        public string GetString(string key) => Get<string>(key);
        public void SetString(string key, string value) => SetObjectProperty(key, value);
        public bool GetBool(string key) => Get<bool>(key);
        public void SetBool(string key, bool value) => SetObjectProperty(key, value);
        public byte GetByte(string key) => Get<byte>(key);
        public void SetByte(string key, byte value) => SetObjectProperty(key, value);
        public char GetChar(string key) => Get<char>(key);
        public void SetChar(string key, char value) => SetObjectProperty(key, value);
        public short GetShort(string key) => Get<short>(key);
        public void SetShort(string key, short value) => SetObjectProperty(key, value);
        public int GetInt(string key) => Get<int>(key);
        public void SetInt(string key, int value) => SetObjectProperty(key, value);
        public long GetLong(string key) => Get<long>(key);
        public void SetLong(string key, long value) => SetObjectProperty(key, value);
        public float GetFloat(string key) => Get<float>(key);
        public void SetFloat(string key, float value) => SetObjectProperty(key, value);
        public double GetDouble(string key) => Get<double>(key);
        public void SetDouble(string key, double value) => SetObjectProperty(key, value);
        public IList GetList(string key) => Get<IList>(key);
        public void SetList(string key, IList list) => SetObjectProperty(key, list);
        public byte[] GetBytes(string key) => Get<byte[]>(key);
        public void SetBytes(string key, byte[] value) => SetObjectProperty(key, value);
        public void SetBytes(string key, byte[] value, int offset, int length) => SetObjectProperty(key, value.AsSpan(offset, length).ToArray());
        public IDictionary GetDictionary(string key) => Get<IDictionary>(key);
        public void SetDictionary(string key, IDictionary dictionary) => SetObjectProperty(key, dictionary);

        protected virtual void FailIfReadOnly()
        {
            if (readOnly)
            {
                throw new MessageNotWriteableException("The message properties are read-only.");
            }
        }

        protected virtual object GetObjectProperty(string name)
        {
            return properties[name];
        }

        protected virtual void SetObjectProperty(string name, object value)
        {
            FailIfReadOnly();
            if (!allowByteArrays && value is byte[])
            {
                throw new MessageFormatException("The property " + name + " cannot hold a byte array.");
            }
            properties[name] = value;
        }

        private T Get<T>(string key)
        {
            object value = GetObjectProperty(key);
            PrimitiveMap.CheckType(value, typeof(T));
            return (T)value;
        }
    }
}
