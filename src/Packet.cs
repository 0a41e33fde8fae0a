/*
 * Builds an update packet as three parallel lists: file metadata, raw bytes and operation strings.
 * AddFile links them by writing the file name into every entry's key fields. Readers then find a
 * file's bytes and operation through the string indexers on Datas and Operations, using DataName
 * and OperationName.
 */
using System;

namespace UpdateSDK
{
    [Serializable()]
    public class Packet
    {
        #region Methods
        /// <summary>
        /// Null data throws when Length is read, before any list changes; a repeated fileName adds
        /// duplicates, and the indexers then return only the first.
        /// </summary>
        public void AddFile(string fileName, byte[] data, string operation, string fileType, string filePath)
        {
            files.Add(new PacketFile
            {
                FileName = fileName,
                Size = data.Length,
                DataName = fileName,
                OperationName = fileName,
                FileType = fileType,
                FilePath = filePath
            });
            datas.Add(new PacketData
            {
                Key = fileName,
                Value = data,
            });
            operations.Add(new PacketOperation
            {
                Key = fileName,
                Operation = operation,
            });
        }
        #endregion

        #region Properties
        private PacketFiles files = new PacketFiles();
        public PacketFiles Files
        {
            get { return files; }
            set { files = value; }
        }

        private PacketDatas datas = new PacketDatas();
        public PacketDatas Datas
        {
            get { return datas; }
            set { datas = value; }
        }

        private PacketOperations operations = new PacketOperations();
        public PacketOperations Operations
        {
            get { return operations; }
            set { operations = value; }
        }
        #endregion
    }
}
