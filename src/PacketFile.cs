/*
 * Describes each packed file: its name, byte size, type, path and the two keys that locate its
 * bytes and operation in the packet's other lists. PacketFiles is a plain list with no key
 * indexer, so a lookup by name means scanning it.
 */
using System;
using System.Collections.Generic;

namespace UpdateSDK
{
    [Serializable()]
    public class PacketFiles : List<PacketFile>
    {

    }

    [Serializable()]
    public class PacketFile
    {
        #region Fields

        private string _FileName;
        /// <summary>
        /// AddFile sets this to data.Length, e.g. 2048 for a 2048-byte array.
        /// </summary>
        private int _Size;
        /// <summary>
        /// DataName and OperationName are the keys into Packet.Datas and Packet.Operations; AddFile
        /// sets both to the file name.
        /// </summary>
        private string _DataName;
        private string _OperationName;
        private string _FileType;
        private string _FilePath;
        #endregion

        #region Properties
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public int Size
        {
            get { return _Size; }
            set { _Size = value; }
        }

        public string DataName
        {
            get { return _DataName; }
            set { _DataName = value; }
        }

        public string OperationName
        {
            get { return _OperationName; }
            set { _OperationName = value; }
        }

        public string FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }

        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }
        #endregion
    }
}
