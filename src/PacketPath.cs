/*
 * Maps keys to file paths in a list with the same linear, first-match lookup as the other packet
 * collections.
 */
using System;
using System.Collections.Generic;

namespace UpdateSDK
{
    [Serializable()]
    public class PacketPathes : List<PacketPath>
    {
        public PacketPath this[string key]
        {
            get
            {
                foreach (PacketPath data in this)
                {
                    // String == compares ordinally and case-sensitively, so "A.dll" and "a.dll"
                    // are different keys.
                    if (data.Key == key)
                        return data;
                }
                // An unknown key yields a new PacketPath whose Key and FilePath are both null.
                return new PacketPath();
            }
        }
    }

    [Serializable()]
    public class PacketPath
    {
        #region Fields

        private string _key;
        private string _FilePath;
        #endregion

        #region Properties
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }
        #endregion
    }
}
