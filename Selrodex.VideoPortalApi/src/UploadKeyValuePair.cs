using System;
using System.Xml.Serialization;

namespace Selrodex.VideoPortalApi
{
    /// <summary>
    /// A custom serializable KeyValuePair structure
    /// </summary>
    /// <typeparam name="K">The type of the key</typeparam>
    /// <typeparam name="V">The type of the value</typeparam>
    [Serializable]
    [XmlType("UploadKeyValuePair")]
    public struct UploadKeyValuePair<K, V>
    {
        /// <summary>
        /// Kept as a read/write property so XmlSerializer can round-trip it, which the framework
        /// KeyValuePair cannot.
        /// </summary>
        public K Key
        {
            get;
            set;
        }

        public V Value
        {
            get;
            set;
        }

        /// <summary>
        /// Chains to this() so the struct is fully assigned before the auto-property setters run,
        /// which C# requires in struct constructors that call properties.
        /// </summary>
        public UploadKeyValuePair(K k, V v) : this()
        {
            this.Key = k;
            this.Value = v;
        }
    }
}
