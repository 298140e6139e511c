/*
 * Chooses the attachment storage backend from the current system configuration: exactly "SQL"
 * gives database storage, and any other value gives folder storage.
 */
using Common;
using Core.Interfaces;

namespace Business
{
    public class AttachmentFactory
    {
        public IAttachmentStorage CreateEmptyStorage()
        {            
            if (SystemConfig.CurrentConfig.AttachmentStorageType == "SQL")
                return new AttachmentStorage_SQL();
            else
                return new AttachmentStorage_Folder();
        }
    }
}
