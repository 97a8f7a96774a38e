/*
 * Describes one network adapter (index, name, description, type, MAC address and a list of IP
 * addresses), plus a list type of adapters; both types have deep Clone methods. The IP addresses
 * are exposed twice: as the live list, which XML serialization ignores, and as an array copy,
 * which is the form the XML serializer sees.
 */
using System;
using System.Collections.Generic;

namespace Selrodex.OpmApi.RemoteManagement
{
    [Serializable]
    public class NetworkAdapterInfo : ICloneable
    {
        private int index = -1;
        private string name = "";
        private string description = "";
        private int type = 1;
        private List<string> ipAddresses = new List<string>();
        private string macAddress = "";

        public NetworkAdapterInfo()
        {
        }

        /// <summary>
        /// Copies the IP list into a new list so edits to the clone's list don't reach the
        /// original; the string fields can be shared because strings are immutable.
        /// </summary>
        public object Clone()
        {
            NetworkAdapterInfo newItem = new NetworkAdapterInfo();

            newItem.index = this.index;
            newItem.name = this.name;
            newItem.description = this.description;
            newItem.macAddress = this.macAddress;
            newItem.type = this.type;
            newItem.ipAddresses = new List<string>(this.ipAddresses);

            return newItem;
        }

        public int Index
        {
            get
            {
                return this.index;
            }

            set
            {
                this.index = value;
            }
        }

        public int Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = value;
            }
        }

        public String Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        public String Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.description = value;
            }
        }

        public String MacAddress
        {
            get
            {
                return this.macAddress;
            }

            set
            {
                this.macAddress = value;
            }
        }

        /// <summary>
        /// Returns and stores the list by reference, so the caller and the adapter share one list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<String> IpAddresses
        {
            get
            {
                return this.ipAddresses;
            }

            set
            {
                this.ipAddresses = value;
            }
        }

        /// <summary>
        /// The getter builds a fresh array on each call, so changing the array's elements does not
        /// alter the adapter; the setter copies the array into a new list.
        /// </summary>
        public String[] IpAddressesArray
        {
            get
            {
                return ipAddresses.ToArray();
            }

            set
            {
                this.ipAddresses = new List<string>(value);
            }
        }
    }

    [Serializable]
    public class NetworkAdapterInfoList : List<NetworkAdapterInfo>, ICloneable
    {
        public NetworkAdapterInfoList()
            : base()
        {
        }

        /// <summary>
        /// Copies the array's adapter references into the list without cloning the adapters.
        /// </summary>
        public NetworkAdapterInfoList(NetworkAdapterInfo[] networkAdapterInfoArray)
            : base(networkAdapterInfoArray)
        {
        }

        /// <summary>
        /// Clones each adapter, so the new list shares no adapter objects or IP lists with this
        /// one.
        /// </summary>
        public object Clone()
        {
            NetworkAdapterInfoList newList = new NetworkAdapterInfoList();

            foreach (NetworkAdapterInfo networkAdapter in this)
            {
                newList.Add((NetworkAdapterInfo) networkAdapter.Clone());
            }

            return newList;
        }
    }
}
