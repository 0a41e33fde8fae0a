/*
 * Pairs a key with an operation string in a list that finds entries by key; Packet stores one per
 * file, keyed by file name.
 */
using System;
using System.Collections.Generic;

namespace UpdateSDK
{
    [Serializable()]
    public class PacketOperations : List<PacketOperation>
    {
        public PacketOperation this[string key]
        {
            get
            {
                foreach (PacketOperation data in this)
                {
                    // The scan stops at the first match, so with duplicate keys the earlier entry
                    // wins.
                    if (data.Key == key)
                        return data;
                }
                // When no key matches, this returns a new entry whose Operation is null, not a
                // null reference.
                return new PacketOperation();
            }
        }
    }

    [Serializable()]
    public class PacketOperation
    {
        #region Fields

        private string _key;
        private string _Operation;
        #endregion

        #region Properties
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string Operation
        {
            get { return _Operation; }
            set { _Operation = value; }
        }
        #endregion
    }
}
