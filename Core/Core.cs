using System;
using System.Data;
using System.Windows.Forms;

namespace Core
{
    /// <summary>当前用户的权限 (TUserRole rows: AuthorityID, ModuleID, Authorities), set at login</summary>
    public static class SystemAuthentication
    {
        public static DataTable UserAuthorities { get; set; }
    }

    /// <summary>登录凭据</summary>
    [Serializable]
    public class LoginUser
    {
        public string Account { get; set; }
        public string Password { get; set; }
    }
}

namespace Core.Common
{
    /// <summary>Names the namespace that several files import.</summary>
    internal static class NamespaceDoc { }
}

namespace Core.DataAccess
{
    /// <summary>Names the namespace that several files import.</summary>
    internal static class NamespaceDoc { }
}

namespace Core.Interfaces
{
    /// <summary>单据附件的存储方式</summary>
    public interface IAttachmentStorage
    {
        DataTable AttachmentStorage { get; set; }
        void Save();
        void DeleteAll();
        byte[] GetFile(string fileName);
        void OpenFile(string fileName);
        void DeleteFile(string fileName);
        bool Exists(string fileName);
        void AddFile(object file);
        void AddFile(string fileFullName);
        void UpdateFile(object file);
        void SaveAs(string fileName);
    }

    public interface ILoginAuthorization
    {
        bool Login(LoginUser loginUser);
        void Exit();
    }

    public interface ISelectBusinessDetailable
    {
        DataTable SelectBusiness(string content, string currentBusinessFormName);
        DataTable SelectBusinessDetail(string orderID);
    }

    /// <summary>A form whose data is being added or modified</summary>
    public interface IDataOperatable
    {
        global::Common.UpdateType UpdateType { get; }
    }

    /// <summary>主窗体</summary>
    public interface IMdiForm
    {
        MenuStrip MainMenu { get; }
        void Regedit(bool b);
    }

    /// <summary>A form that opens a document by its number</summary>
    public interface IBusinessSupportable
    {
        void ShowBusiness(string docNo);
    }
}
