/*
 * Runs the employee form on top of Library.frmBaseDataDictionary. On Load, InitializeForm gives
 * the base the grid view, the key and active editors, the detail group and a bllPerson, then fills
 * the lookup and combo lists. DoBindingSummaryEditor binds each editor to a column of the summary
 * table and shows the photo from the PhotoImg bytes of row 0; the select and clear photo buttons
 * rewrite those bytes. ValidatingData runs emptiness and duplicate checks through the business
 * object. DoSave then adds newly typed bank and department names to their combo lists, and
 * ButtonStateChanged enables the in-use box and photo buttons only in add or edit mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Library;
using Common;
using Business;
using System.Data;

namespace DataDictionary
{
    /// <summary>
    /// 用于输入员工信息的窗体
    /// </summary>
    public partial class frmPerson : Library.frmBaseDataDictionary
    {
        public frmPerson()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer hooks this handler to the form's Load event, so the form setup runs when
        /// the form loads, not in the constructor.
        /// </summary>
        private void frmPerson_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }


        protected override void InitializeForm()
        {
            // These protected fields are set before base.InitializeForm() is called, so they
            // already hold this form's grid, editors, detail group and business object when the
            // base code runs.
            _SummaryView = new DevGridView(gvSummary);

            _ActiveEditor = txtName;
            _KeyEditor = txtCode;

            _DetailGroupControl = gcDetailEditor;

            _BLL = new bllPerson();
            base.InitializeForm();

            gvSummary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSummary_FocusedRowChanged);
            // GridMovetor.gvDetail_CustomDrawRowIndicator draws the row indicator, whose width the
            // designer sets to 30 pixels.
            gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridMovetor.gvDetail_CustomDrawRowIndicator);

            DataBinder.BindingLookupEditDataSource(this.ColInUse.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
            // The bank and department lists are built from the Bank and Department columns of the
            // cached Person data; both combos still accept free text, and DoSave adds new entries
            // to them.
            DataBinder.LoadComboEditItem(this.cmbBank, DataDictCache.Cache.Person, "Bank", false);
            DataBinder.LoadComboEditItem(cmbDept, DataDictCache.Cache.Person, "Department", false);

            // txtSex and txtMaritalStatus use DisableTextEditor in the designer, so these fixed
            // items are the only values a user can pick.
            txtSex.Properties.Items.Add("男");
            txtSex.Properties.Items.Add("女");

            txtMaritalStatus.Properties.Items.Add("已婚");
            txtMaritalStatus.Properties.Items.Add("未婚");
            txtMaritalStatus.Properties.Items.Add("其它");
            txtMaritalStatus.Properties.Items.Add("未知");
        }

        public override void DoAdd(Core.Interfaces.IButtonInfo sender)
        {
            base.DoAdd(sender);
            // chkInUse maps checked to "Y" and unchecked to "N", so a new record starts out
            // checked; this runs after base.DoAdd, so the base add step cannot overwrite it.
            base.SetEditorBindingValue(chkInUse, "Y");
        }



        /// <summary>
        /// 检查录入数据的合理性和有效性
        /// </summary>
        /// <returns>通过检查返回true</returns>
        protected override bool ValidatingData()
        {
            string str;
            #region 最基本的数据检查

            // The checks run in a fixed order and stop at the first failure, focusing the field at
            // fault: empty code, empty name, duplicate code, duplicate name, then duplicate
            // mobile.
            if (this.txtCode.Text == string.Empty)
            {
                Msg.Warning("销售员编号不能为空!");
                txtCode.Focus();
                return false;
            }

            if (this.txtName.Text == string.Empty)
            {
                Msg.Warning("销售员姓名不能为空!");
                txtName.Focus();
                return false;
            }

            #endregion

            // The duplicate-code check runs only when adding, because in Modify mode the code
            // belongs to the record being edited.
            bool needCheckExistBefore = (this._UpdateType == UpdateType.Add);
            if (needCheckExistBefore)//检查当前编号是否已经存在
            {
                needCheckExistBefore = this._BLL.CheckNoExists(this.txtCode.Text);
                if (needCheckExistBefore)
                {
                    Msg.Warning("销售员编号已存在!");
                    this.txtCode.Focus();
                    return false;
                }
            }

            bool needCheckExistOtherFields = (this._UpdateType == UpdateType.Add) || (_UpdateType == UpdateType.Modify);

            if (needCheckExistOtherFields)
            {
                // CheckOtherFieldsExists is given the current code together with the trimmed value
                // and column name, and returns the code of a conflicting record, or an empty
                // string when there is none. For example, saving P001 named Zhang while P007
                // already has that name returns "P007", and the warning names P007.
                str = this._BLL.CheckOtherFieldsExists(this.txtCode.Text, this.txtName.Text.Trim(), "PersonName");
                needCheckExistOtherFields = (str.Length > 0);
                if (needCheckExistOtherFields)
                {
                    Msg.Warning("员工姓名[" + this.txtName.Text.Trim() + "]已存在，与员工编号[" + str + "]对应的员工姓名重复!\n(即使是 同名同姓 也建议加个标识便于管理)");
                    this.txtName.Focus();
                    return false;
                }
            }
            // The mobile number is checked only when it was filled in, so any number of employees
            // may leave it blank.
            needCheckExistOtherFields = this.IsAddOrEditMode && !string.IsNullOrEmpty(txtMobile.Text);//新增或修改且填写了手机时需要检查手机
            if (needCheckExistOtherFields)
            {
                //检查手机号码是否已经存在
                str = _BLL.CheckOtherFieldsExists(this.txtCode.Text, this.txtMobile.Text.Trim(), "Mobile");
                needCheckExistOtherFields = (str.Length > 0);
                if (needCheckExistOtherFields)
                {
                    Msg.Warning("手机号码[" + this.txtMobile.Text.Trim() + "]已存在，并与编号为[" + str + "]所对应的员工手机号码重复!\n(为避免重复及方便管理，一个手机号只能建一个员工。)");
                    this.txtMobile.Focus();
                    return false;
                }
            }
            return true;
        }


        #region 图片按钮的各种事件

        /// <summary>
        /// 汇总编辑区域的基于表达式自动绑定到控件上
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                // A null table leaves the editors unbound. Any exception in this method, including
                // one from Rows[0] on a table with no rows, is reported through Msg.ShowException
                // instead of being thrown.
                if (summary == null) return;
                DataBinder.BindingTextEdit(this.txtCode, summary, "PersonID");
                DataBinder.BindingTextEdit(this.txtName, summary, "PersonName");
                DataBinder.BindingTextEdit(cmbDept, summary, "Department");
                DataBinder.BindingCheckEdit(chkInUse, summary, "InUse");


                DataBinder.BindingTextEdit(txtAddress, summary, "Address");
                DataBinder.BindingTextEdit(txtBirthday, summary, "Birthday");
                DataBinder.BindingTextEdit(txtJoinIn, summary, "JoinIn");
                DataBinder.BindingTextEdit(txtIDCard, summary, "IDCard");
                DataBinder.BindingTextEdit(cmbBank, summary, "Bank");
                DataBinder.BindingTextEdit(txtBankAccount, summary, "BankAccount");
                DataBinder.BindingTextEdit(txtBankAddress, summary, "BankAddress");
                DataBinder.BindingTextEdit(txtCity, summary, "City");
                DataBinder.BindingTextEdit(txtSex, summary, "Sex");
                DataBinder.BindingTextEdit(txtMaritalStatus, summary, "MaritalStatus");

                DataBinder.BindingTextEdit(txtMobile, summary, "Mobile");
                DataBinder.BindingTextEdit(txtQQ, summary, "QQ");
                DataBinder.BindingTextEdit(txtEmail, summary, "Email");
                DataBinder.BindingTextEdit(txtEnglishName, summary, "EnglishName");

                DataBinder.BindingTextEdit(txtRegion, summary, "Region");
                DataBinder.BindingTextEdit(txtRemark, summary, "Remark");
                DataBinder.BindingTextEdit(txtTel, summary, "Tel");

                DataRow dr= summary.Rows[0];
                // A missing photo is replaced in the row itself with empty-image bytes, so the
                // byte[] cast below succeeds and the row holds bytes from then on.
                if (dr["PhotoImg"] == DBNull.Value)
                {
                    dr["PhotoImg"] = CImageLibrary.GetEmptyImageByte();
                }
                this.picPhoto.Image = CImageLibrary.FromBytes((byte[])dr["PhotoImg"]);
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
            }
        }

        /// <summary>
        /// The designer wires this handler to btnSelectImage. It returns after an information
        /// message when Globals.IsEffectDog is false.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (!Globals.IsEffectDog)
            {
                Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买正版授权！\n服务热线：13800000000 ，0000-0000000 ，QQ：10000\n淘宝店铺：shop.example");
                return;
            }

           

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "图片文件(*.jpg,*.png,*.bmp)|*.jpg;*.png;*.bmp";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The photo is written into row 0 of _BLL.DataBinder, the same row that
                // DoBindingSummaryEditor reads PhotoImg from.
                System.Data.DataRow dr = _BLL.DataBinder.Rows[0];
                Image img = Image.FromFile(fileDialog.FileName);

                // The stored bytes come from the resized 240x240 image rather than the original
                // file, so what is saved matches what the picture box shows.
                this.picPhoto.Image = CImageLibrary.ResizeImage(img, 240, 240);
                dr["PhotoImg"] = CImageLibrary.GetImageBytes(this.picPhoto.Image);
            }
        }

        /// <summary>
        /// The designer wires this handler to btnClearImage. It applies the same
        /// Globals.IsEffectDog check as the select button, then stores empty-image bytes so that
        /// the cleared photo is saved as well.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!Globals.IsEffectDog)
            {
                Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买正版授权！\n服务热线：13800000000 ，0000-0000000 ，QQ：10000\n淘宝店铺：shop.example");
                return;
            }
            DataRow dr = _BLL.DataBinder.Rows[0];
            dr["PhotoImg"] = CImageLibrary.GetEmptyImageByte();
            this.picPhoto.Image = CImageLibrary.FromBytes((byte[])dr["PhotoImg"]);        
        }
        #endregion

        protected override void ButtonStateChanged(UpdateType currentState)
        {
            base.ButtonStateChanged(currentState);
            // These controls are enabled only while adding or editing, so the in-use flag and the
            // photo cannot change while the user is only viewing a record.
            chkInUse.Enabled = IsAddOrEditMode;
            btnClearImage.Enabled = IsAddOrEditMode;
            btnSelectImage.Enabled = IsAddOrEditMode;
        }

        public override void DoSave(Core.Interfaces.IButtonInfo sender)
        {
            base.DoSave(sender);

            // The value is trimmed before the duplicate test, and blank text is skipped, so the
            // entry "ICBC " is added once as "ICBC" and an empty combo adds nothing.
            if(!cmbBank.Properties.Items.Contains(cmbBank.Text.Trim()) && cmbBank.Text.Trim()!="")
                cmbBank.Properties.Items.Add(cmbBank.Text.Trim());

            if(!cmbDept.Properties.Items.Contains(cmbDept.Text.Trim()) && cmbDept.Text.Trim()!="")
                cmbDept.Properties.Items.Add(cmbDept.Text.Trim());



        }

        /// <summary>
        /// The empty body replaces the base implementation, so none of the base import-button code
        /// runs for this form.
        /// </summary>
        public override void GetImportButton()
        {

        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            // The prompt label is looked up by form name plus label name, for example
            // "frmPerson.lblPrompt", while the labels, buttons and check box below are looked up
            // by control name alone.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);

            labIDCard.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labIDCard.Name);
            labPersonID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labPersonID.Name);
            labPersonName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labPersonName.Name);
            labSex.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labSex.Name);
            labMobile.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labMobile.Name);
            labTel.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labTel.Name);
            labMaritalStatus.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labMaritalStatus.Name);
            labRegion.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labRegion.Name);
            labCity.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCity.Name);
            labAddress.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAddress.Name);
            labDept.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labDept.Name);
            labQQ.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labQQ.Name);
            labBirthday.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labBirthday.Name);
            labJoinIn.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labJoinIn.Name);
            labEmail.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labEmail.Name);
            labEnglishName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labEnglishName.Name);
            labBank.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labBank.Name);
            labBankAddress.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labBankAddress.Name);
            labBankAccount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labBankAccount.Name);
            labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labRemark.Name);
            btnSelectImage.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnSelectImage.Name);
            btnClearImage.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnClearImage.Name);
            chkInUse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, chkInUse.Name);

            // The grid captions are translated last, after base.SetLanguage and all the label
            // texts have been set.
            LanguageProvider.SetLanToGrid(gvSummary);
        }
    }
}
