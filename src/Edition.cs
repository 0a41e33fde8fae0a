/*
 * Holds the descriptive record of one edition: a Guid identity, a name, three relative paths, a
 * function string, a creation time and a procut string. Every value sits behind a plain get/set
 * property with no validation, so the object is filled field by field by whoever creates it.
 */
using System;

namespace UpdateSDK
{
    public class Edition
    {
        #region Fields

        /// <summary>
        /// Starts as Guid.Empty until assigned; nothing here generates an id.
        /// </summary>
        private Guid editionId;
        private string editionName;
        /// <summary>
        /// Path, ProgramPath and DataPath are stored exactly as given; nothing ties them together
        /// or normalises separators.
        /// </summary>
        private string path;
        private string programPath;
        private string dataPath;
        private string function;
        /// <summary>
        /// Starts as DateTime.MinValue unless set, and keeps whatever Kind the assigned value
        /// carries.
        /// </summary>
        private DateTime dateCreated;
        private string procut;
        #endregion

        #region Properties
        public Guid EditionId
        {
            get { return editionId; }
            set { editionId = value; }
        }

        public string EditionName
        {
            get { return editionName; }
            set { editionName = value; }
        }

        /// <summary>
        /// ex: Edition1/Edition.xml
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// ex: Edition1/Program
        /// </summary>
        public string ProgramPath
        {
            get { return programPath; }
            set { programPath = value; }
        }

        /// <summary>
        /// ex: Edition1/Data
        /// </summary>
        public string DataPath
        {
            get { return dataPath; }
            set { dataPath = value; }
        }

        public string Function
        {
            get { return function; }
            set { function = value; }
        }

        public DateTime DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }
        public string Procut
        {
            get => procut;
            set => procut = value;
        }
        #endregion
    }
}
