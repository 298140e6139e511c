/*
 * Folder-based implementation of the attachment storage contract, which the factory returns
 * whenever the configured storage type is not "SQL".
 */
using System;
using System.Data;
using Core.Interfaces;

namespace Business
{
    public class AttachmentStorage_Folder : IAttachmentStorage
    {
        #region IAttachmentStorage 成员

        /// <summary>
        /// Reading or assigning the attachment table throws NotImplementedException, so callers
        /// that bind to a table of attachments get an exception from this type.
        /// </summary>
        public DataTable AttachmentStorage
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void Save()
        {           
        }

        public void DeleteAll()
        {
            
        }

        /// <summary>
        /// Requesting file bytes throws NotImplementedException rather than returning null or an
        /// empty array.
        /// </summary>
        public byte[] GetFile(string fileName)
        {           
            throw new NotImplementedException();
        }

        public void OpenFile(string fileName)
        {
           
        }

        public void DeleteFile(string fileName)
        {
            
        }

        /// <summary>
        /// Reports false for every name, so callers see every file as absent.
        /// </summary>
        public bool Exists(string fileName)
        {
            
            return false;
        }

        public void AddFile(object file)
        {
            
        }

        public void AddFile(string fileFullName)
        {
            
        }

        public void UpdateFile(object file)
        {
        
        }

        public void SaveAs(string fileName)
        {
           
        }
        #endregion
    }
}
