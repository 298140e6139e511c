using System;
using System.Windows.Forms;
using Business.Security;
using Common;
using Core;

namespace Main
{
    /// <summary>
    /// 登录窗体: checks the account through bllUser.ValidateLogin and LoginSystemAuth.
    /// </summary>
    public partial class frmLogin : DevExpress.XtraEditors.XtraForm
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>Shows the login window; true once a user has logged in.</summary>
        public static bool Login()
        {
            using (frmLogin form = new frmLogin())
                return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>Logs in; a message says why when it is refused.</summary>
        public bool DoLogin(string userID, string password)
        {
            try
            {
                bllUser.ValidateLogin(userID, password);
                LoginUser user = new LoginUser { Account = userID.Trim(), Password = password };
                if (new LoginSystemAuth().Login(user)) return true;
                Msg.Warning("登录失败，用户名或密码错误！");
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
            }
            return false;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (DoLogin(ConvertEx.ToString(txtUser.EditValue), ConvertEx.ToString(txtPwd.EditValue)))
                DialogResult = DialogResult.OK;
            else
                txtPwd.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
