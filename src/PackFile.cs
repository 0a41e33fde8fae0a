/*
 * Carries one file to be packed: its name, raw bytes, an operation string, a type string and a
 * path. The constructor sets all five together, and each can be changed afterwards through its
 * property. The constructor's parameter order matches Packet.AddFile, so a PackFile's values can
 * be passed straight into that method.
 */
namespace UpdateSDK
{
    public class PackFile
    {
        #region Fields

        private string _FileName;
        /// <summary>
        /// Keeps the caller's array itself rather than a copy, so later changes to that array show
        /// through Data.
        /// </summary>
        private byte[] _Data;
        private string _Operation;
        private string _FileType;
        private string _FilePath;

        #endregion

        #region Constructors

        /// <summary>
        /// Assigns each argument as given; null or empty values are accepted.
        /// </summary>
        public PackFile(string fileName, byte[] data, string operation, string fileType, string filePath)
        {
            _FileName = fileName;
            _Data = data;
            _Operation = operation;
            _FilePath = filePath;
            _FileType = fileType;
        }

        #endregion

        #region Properties

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public byte[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public string Operation
        {
            get { return _Operation; }
            set { _Operation = value; }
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
