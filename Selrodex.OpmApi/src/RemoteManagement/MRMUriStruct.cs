/*
 * Defines a fixed-layout Unicode struct describing an update location (type, base URI, file path
 * and credentials) for native marshalling. It also defines a list of these structs in which SetUri
 * keeps one entry per location type. Because the elements are structs, cloning the list copies
 * each entry by value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Selrodex.OpmApi.RemoteManagement
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct MRMUriStruct
    {
        [MarshalAs(UnmanagedType.I4)]
        public EMRMUpdateLocationType Type;

        /// <summary>
        /// ByValTStr reserves an inline buffer of this many characters, and longer strings are
        /// truncated when marshalled, with one slot used by the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string BaseUri;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string FilePath;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string UserName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Password;

        /// <summary>
        /// Sets every string to "" rather than leaving it null.
        /// </summary>
        public MRMUriStruct(EMRMUpdateLocationType type)
        {
            this.Type = type;
            this.BaseUri = "";
            this.FilePath = "";
            this.UserName = "";
            this.Password = "";
        }
    }

    [Serializable]
    public class MRMUriStructList : List<MRMUriStruct>, ICloneable
    {
        public MRMUriStructList()
            : base()
        {
        }

        public MRMUriStructList(MRMUriStruct[] updateUriArray)
            : base(updateUriArray)
        {
        }

        /// <summary>
        /// Replaces any entry of the same Type. An entry with a null or empty BaseUri is not added,
        /// so passing one only removes the existing entry; the method always returns true.
        /// </summary>
        public bool SetUri(MRMUriStruct newUpdateUri)
        {
            RemoveUri(newUpdateUri.Type);
            if (!string.IsNullOrEmpty(newUpdateUri.BaseUri))
            {
                this.Add(newUpdateUri);
            }

            return true;
        }

        public bool RemoveUri(EMRMUpdateLocationType type)
        {
            // Stops at the first match, so if duplicates of a type came in through the array
            // constructor or Add, only the first is removed.
            for (int i = 0; i < this.Count; ++i)
            {
                if (this[i].Type == type)
                {
                    RemoveAt(i);
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Each struct is copied by value, so replacing or changing entries in the clone leaves
        /// this list untouched.
        /// </summary>
        public object Clone()
        {
            MRMUriStructList clonedList = new MRMUriStructList();
            foreach (var uriStruct in this)
            {
                clonedList.Add(uriStruct);
            }

            return clonedList;
        }
        /// <summary>
        /// Hands back the first entry of the given type through the ref parameter; with no match it
        /// returns false and leaves mrmUriStruct as passed.
        /// </summary>
        public bool GetUriStruct(EMRMUpdateLocationType type, ref MRMUriStruct mrmUriStruct)
        {
            foreach (var uriStruct in this)
            {
                if (uriStruct.Type == type)
                {
                    mrmUriStruct = uriStruct;
                    return true;
                }
            }

            return false;
        }
    }
}
