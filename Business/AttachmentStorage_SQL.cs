using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Common;
using Core.Interfaces;
using Models;

namespace Business
{
    /// <summary>
    /// A document's attachments kept in the database: the rows of its tb_AttachFile table, one
    /// file per row, found by file name. The form saves the rows with
    /// bllBaseBusiness.SaveAttachedFile once the document has its number.
    /// </summary>
    public class AttachmentStorage_SQL : IAttachmentStorage
    {
        private DataTable _AttachmentStorage;

        public DataTable AttachmentStorage
        {
            get { return _AttachmentStorage; }
            set { _AttachmentStorage = value; }
        }

        /// <summary>The rows are saved with the document (SaveAttachedFile).</summary>
        public void Save()
        {
        }

        public void DeleteAll()
        {
            foreach (DataRow row in _AttachmentStorage.Select())
                row.Delete();
        }

        private DataRow Find(string fileName)
        {
            foreach (DataRow row in _AttachmentStorage.Rows)
                if (row.RowState != DataRowState.Deleted && ConvertEx.ToString(row[tb_AttachFile.FileName]) == fileName) return row;
            return null;
        }

        /// <summary>The file's content, or null when there is no such attachment.</summary>
        public byte[] GetFile(string fileName)
        {
            DataRow row = Find(fileName);
            return row == null ? null : row[tb_AttachFile.FileBody] as byte[];
        }

        /// <summary>Writes the file to the temporary folder and opens it with its program.</summary>
        public void OpenFile(string fileName)
        {
            string path = Path.Combine(Path.GetTempPath(), fileName);
            File.WriteAllBytes(path, GetFile(fileName));
            Process.Start(path);
        }

        public void DeleteFile(string fileName)
        {
            DataRow row = Find(fileName);
            if (row != null) row.Delete();
        }

        public bool Exists(string fileName)
        {
            return Find(fileName) != null;
        }

        /// <summary>file: a path or a FileInfo.</summary>
        public void AddFile(object file)
        {
            AddFile(file is FileInfo ? ((FileInfo)file).FullName : Convert.ToString(file));
        }

        /// <summary>Reads the file into a new row; DocID is set when the document is saved.</summary>
        public void AddFile(string fileFullName)
        {
            DataRow row = _AttachmentStorage.NewRow();
            row[tb_AttachFile.FileName] = Path.GetFileName(fileFullName);
            row[tb_AttachFile.FileTitle] = Path.GetFileNameWithoutExtension(fileFullName);
            row[tb_AttachFile.FileType] = Path.GetExtension(fileFullName);
            if (Loginer.CurrentUser != null) row[tb_AttachFile.CreatedBy] = Loginer.CurrentUser.UserID;
            row[tb_AttachFile.CreationDate] = DateTime.Now;
            SetBody(row, fileFullName);
            _AttachmentStorage.Rows.Add(row);
        }

        /// <summary>Replaces the content of the attachment with the same file name (or adds it).</summary>
        public void UpdateFile(object file)
        {
            string path = file is FileInfo ? ((FileInfo)file).FullName : Convert.ToString(file);
            DataRow row = Find(Path.GetFileName(path));
            if (row == null) AddFile(path);
            else SetBody(row, path);
        }

        private static void SetBody(DataRow row, string path)
        {
            byte[] body = File.ReadAllBytes(path);
            row[tb_AttachFile.FileBody] = body;
            row[tb_AttachFile.FileSize] = body.Length;
        }

        /// <summary>Asks where to write the attachment, then writes it there.</summary>
        public void SaveAs(string fileName)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { FileName = fileName })
                if (dlg.ShowDialog() == DialogResult.OK) File.WriteAllBytes(dlg.FileName, GetFile(fileName));
        }
    }
}
