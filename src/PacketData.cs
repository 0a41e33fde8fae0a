/*
 * Holds key/byte-array pairs with a linear lookup by key; Packet stores each file's contents under
 * its file name.
 */
using System;
using System.Collections.Generic;

namespace UpdateSDK
{
    [Serializable()]
    public class PacketDatas : List<PacketData>
    {
        public PacketData this[string key]
        {
            get
            {
                foreach (PacketData data in this)
                {
                    if (data.Key == key)
                        return data;
                }
                // When nothing matches, this returns a new PacketData with null Key and Value
                // instead of null, so a miss shows up as a null Value.
                return new PacketData();
            }
        }
    }

    [Serializable()]
    public class PacketData
    {
        #region Fields

        private string _key;
        private byte[] _value;
        #endregion

        #region Properties
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public byte[] Value
        {
            get { return _value; }
            set { _value = value; }
        }
        #endregion
    }
}
