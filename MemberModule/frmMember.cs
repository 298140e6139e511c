/*
 * Runs the member maintenance screen on top of frmBaseDataDictionary: a search panel and summary
 * grid on one page, and a detail editor for one member on the other. Loading the form calls
 * InitializeForm, which fills the base-class fields (views, editors, business object) and binds
 * every lookup and combo. ShowSummary pulls rows through bllTrader into the grid, and
 * DoBindingSummaryEditor binds the detail editors to the given table. _BLL and _BllCustomer point
 * at one bllTrader object, so the query and the grid read the same SummaryTable. Photos are kept
 * as bytes in the PhotoImg column of the first row of _BLL.DataBinder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Business;
using Common;
using Core.Interfaces;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Library;
using Models;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Data;

namespace MemberModule
{
    public partial class frmMember : Library.frmBaseDataDictionary
    {
        /// <summary>
        /// InitializeComponent creates the controls and hooks Load to frmMember_Load, so nothing is
        /// bound until the form loads.
        /// </summary>
        public frmMember()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defers all data setup to the Load event, which fires once the controls from
        /// InitializeComponent exist.
        /// </summary>
        private void frmMember_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected override void InitializeForm()
        {
           // The summary view wrapper, the key editor, the detail panel and the business object
           // are all assigned before base.InitializeForm runs further down.
           _SummaryView = new DevGridView(gvSummary);
  
            _ActiveEditor = txtTraderName;
            _KeyEditor = txtTraderID;
            _DetailGroupControl = gcDetailEditor;
            // One bllTrader instance is kept in two fields: _BLL as the base type and _BllCustomer
            // for the member-specific query used in ShowSummary.
            _BLL = new bllTrader();
            _BllCustomer = (_BLL as bllTrader);

            BindingSummarySearchPanel(btnQuery, btnEmpty, txt_keyString, gcFindGroup);

            //当为会员时，固定会员属性
            txt_Attr.EditValue = "VIP";
            // The attribute filter is fixed to VIP and disabled, so every ShowSummary query passes
            // that code. Its value is set here, before its lookup data source is bound at the
            // later DataBinder call.
            this.txt_Attr.Enabled = false;

            base.InitializeForm();
            // These grid events are attached only after base.InitializeForm has run.
            gvSummary.FocusedRowChanged += new FocusedRowChangedEventHandler(gvSummary_FocusedRowChanged);
            gvSummary.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridMovetor.gvDetail_CustomDrawRowIndicator);
            DataBinder.BindingLookupEditDataSource(txt_Attr, DataDictCache.Cache.CustomerAttributes, "TraderName", "AttributeCode");

            // The grid's introducer column shows trader names while it stores TraderID values,
            // through the LookUpEditTrader repository item set up in the designer.
            DataBinder.BindingLookupEditDataSource(colIntroducePerson.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Trader, "TraderName", "TraderID");            
            // The detail editor's member-type combo is filled from the TraderType values in the
            // cached trader table.
            DataBinder.LoadComboEditItem(cmbTraderType, DataDictCache.Cache.Trader, tb_Trader.TraderType, false);
            
            // Only these two items are offered. The designer hides the text box of txtSex, so a
            // value can only be picked from the list.
            this.txtSex.Properties.Items.Add("男");
            this.txtSex.Properties.Items.Add("女");
            DataBinder.BindingLookupEditDataSource(colInUse.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
            // Each DataView wraps the cached table without copying it. The filter keeps only grade
            // rows of trader type VIP, and the lookup shows GradeName while it stores GradeValue.
            System.Data.DataView vipGrades = new System.Data.DataView(DataDictCache.Cache.TraderGrade);
            vipGrades.RowFilter = " TraderType='VIP' ";
            DataBinder.BindingLookupEditDataSource(txtGradeValue, vipGrades, "GradeName", "GradeValue");
            // The grade lookup and 电邮 lie under the 备注 memo, so Tab passes them by.
            txtGradeValue.TabStop = txtEmail.TabStop = false;

          
            System.Data.DataView introducers = new System.Data.DataView(DataDictCache.Cache.Trader);
            // Only traders whose TraderGrade is 1, 2, 4 or 8 are offered as introducers. The
            // lookup shows their name and stores their TraderID.
            introducers.RowFilter = " TraderGrade in (1,2,4,8) ";
            DataBinder.BindingLookupEditDataSource(txtIntroducePerson, introducers, "TraderName", "TraderID");

        }
        /// <summary>
        /// 添加按钮图片
        /// </summary>
        /// <returns></returns>
        public override Bitmap AddNewImg()
        {
            // Image shown on the toolbar's add button for this form.
            return MemberModule.Properties.Resources._24_Member_AddNew;
        }

        /// <summary>
        /// 按钮状态发生变化
        /// </summary>
        /// <param name="currentState"></param>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // The base call sets the general editor state first. The lines after it then override
            // fields that must stay read-only or hidden whatever the base did.
            base.ButtonStateChanged(currentState);

            // Integral, grade, balance, trade count and trade amount are never typed in directly;
            // they only come from bound data.
            txtIntegral.Properties.ReadOnly = true;
            txtGradeValue.Properties.ReadOnly = true;
            txtBalance.Properties.ReadOnly = true;
            this.txtTradeTimes.Properties.ReadOnly = true;
            this.txtTradeAmount.Properties.ReadOnly = true;

            // In Add mode the button of each of these fields is hidden. In every other state,
            // Modify and browse included, it is shown.
            txtIntegral.Properties.Buttons[0].Visible = (UpdateType.Add == currentState)?false:true;
            txtBalance.Properties.Buttons[0].Visible = (UpdateType.Add == currentState) ? false : true;
            this.txtTradeTimes.Properties.Buttons[0].Visible = (UpdateType.Add == currentState) ? false : true;
            this.txtTradeAmount.Properties.Buttons[0].Visible = (UpdateType.Add == currentState) ? false : true;

            // The designer places each opening-value label and editor at the same spot as a
            // current-value one: opening integral over integral, opening balance over balance,
            // balance date over trade count. Only one of each pair is visible at a time. In Add
            // mode the opening values appear; otherwise the current ones do.
            this.lab_History_Integral.Visible = (UpdateType.Add == currentState) ? true : false;
            this.lab_History_Balance.Visible = (UpdateType.Add == currentState) ? true : false;
            this.lab_History_BalanceDate.Visible = (UpdateType.Add == currentState) ? true : false;

            this.txtHistory_Integral.Visible = (UpdateType.Add == currentState) ? true : false;
            this.txtHistory_Balance.Visible = (UpdateType.Add == currentState) ? true : false;
            this.txtHistory_BalanceDate.Visible = (UpdateType.Add == currentState) ? true : false;

            // txtTradeAmount is not toggled here, so it stays visible below the balance date in
            // every state.
            txtIntegral.Visible = (UpdateType.Add == currentState) ? false : true;
            txtBalance.Visible = (UpdateType.Add == currentState) ? false : true;
            this.txtTradeTimes.Visible = (UpdateType.Add == currentState) ? false : true;

            this.labIntegral.Visible = (UpdateType.Add == currentState) ? false : true;
            this.labBalance.Visible = (UpdateType.Add == currentState) ? false : true; 
            this.labTradeTimes.Visible = (UpdateType.Add == currentState) ? false : true;

            // The in-use box and the photo buttons work only while a record is being added or
            // edited. The toolbar buttons named below work the other way round and are enabled
            // only outside editing.
            this.chkInUse.Enabled = IsAddOrEditMode;
            this._buttons.GetButtonByName("btnMemberGrade").Enable = !IsAddOrEditMode;
            this._buttons.GetButtonByName("btnRecharge").Enable = !IsAddOrEditMode;
            this._buttons.GetButtonByName("btnChangeGift").Enable = !IsAddOrEditMode;
            this._buttons.GetButtonByName("btnCoupon").Enable = !IsAddOrEditMode;
            this._buttons.GetButtonByName("btnBalance").Enable = !IsAddOrEditMode;

            this.btnClearImage.Enabled = IsAddOrEditMode;
            this.btnSelectImage.Enabled = IsAddOrEditMode;
        }

        /// <summary>
        /// 新增一条单据关联数据
        /// </summary>
        public override void DoAdd(IButtonInfo sender)
        {
            // The base call creates the new record first. The defaults below are then written into
            // its bound fields.
            base.DoAdd(sender);
            // New members start at grade value 1, of the member attribute VIP.
            SetEditorBindingValue(txtGradeValue, 1);
            SetEditorBindingValue(cmbTraderType, "VIP");
            // The opening balance date starts at the editor's MinValue, 2000-01-01 in the
            // designer. That is earlier than today, so it passes the Add-mode date check in
            // ValidatingData.
            SetEditorBindingValue(txtHistory_BalanceDate, this.txtHistory_BalanceDate.Properties.MinValue);
            // A new key is requested from the business object with prefix V, and the same prefix
            // is used in DoClone.
            this.SetEditorBindingValue(txtTraderID, _BLL.GetAutoKeyValue("V"));
        }

        public override void GetExportableButtons()
        {
            // Adds one extra toolbar button, 57x28 with a message icon, that calls DoIntegral when
            // clicked. It is added to Buttons before the base method runs.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            list.Add(this.ToolbarRegister.CreateButton("btnSendMessage", LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, "btnSendMessage"), MemberModule.Properties.Resources._24_Message, new System.Drawing.Size(57, 28), true, new  OnButtonClick(this.DoIntegral)));
            IButtonInfo[] array = (IButtonInfo[])list.ToArray(typeof(IButtonInfo));
            Buttons.AddRange(array);

            base.GetExportableButtons();

        }

        /// <summary>
        /// 会员积分
        /// </summary>
        /// <param name="sender"></param>
        public virtual void DoIntegral(IButtonInfo sender)
        {
            Msg.ShowInformation("frmMember.cs中的会员积分功能,积分赠送，积分换购，积分扣减...!");
        }

        /// <summary>
        /// 会员等级
        /// </summary>
        /// <param name="sender"></param>
        public virtual void DoMemberGrade(IButtonInfo sender)
        {
            
            Msg.ShowInformation("frmMember.cs中的会员等级功能,等级设定!");
        }

        /// <summary>
        /// 会员充值
        /// </summary>
        /// <param name="sender"></param>
        public virtual void DoRecharge(IButtonInfo sender)
        {
            Msg.ShowInformation("frmMember.cs中的会员充值功能!");
        }
        /// <summary>
        /// 会员余额
        /// </summary>
        /// <param name="sender"></param>
        public virtual void DoBalance(IButtonInfo sender)
        {
            Msg.ShowInformation("frmMember.cs中的会员余额功能!");
        }


        /// <summary>
        /// 显示汇总信息
        /// </summary>
        public override void ShowSummary()
        {
            // Search arguments, in order: the keyword text, the upcoming-birthday day count from
            // cmb_FutureBirthday as an int, the creation-date range, the attribute code (VIP,
            // fixed in InitializeForm) and true. The call fills the SummaryTable of the shared
            // bllTrader object, and the grid is bound to that table on the next line.
            _BllCustomer.GetSummaryDataByAttributeCodes(txt_keyString.Text, Common.ConvertEx.ToInt(cmb_FutureBirthday.EditValue), this.txt_DocDateFrom.DateTime, this.txt_DocDateTo.DateTime, Common.ConvertEx.ToString(txt_Attr.EditValue), true);
            DoBindingSummaryGrid(_BLL.SummaryTable);
            ShowSummaryPage(true);
        }
        #region "数据验证"
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        protected override bool ValidatingData()
        {
            #region "基本资料"

            // Checks run in a fixed order. The first failure warns, moves focus to the field at
            // fault and returns false, so later checks are skipped. The ID is compared as typed,
            // while name, sex and mobile are trimmed first.
            if (this.txtTraderID.Text == string.Empty)
            {
                Msg.Warning("客户编号不能为空!");
                this.txtTraderID.Focus();
                return false;
            }
            if (this.txtTraderName.Text.Trim() == string.Empty)
            {
                Msg.Warning("客户名称不能为空!");
                this.txtTraderName.Focus();
                return false;
            }
            if (this.txtSex.Text.Trim() == string.Empty)
            {
                Msg.Warning("会员性别不能为空!");
                this.txtSex.Focus();
                // The popup is opened because the sex editor has no text box and accepts only a
                // list pick.
                this.txtSex.ShowPopup();
                return false;
            }
            if (this.txtMobile.Text.Trim() == string.Empty)
            {
                Msg.Warning("手机号码不能为空!");
                this.txtMobile.Focus();
                return false;
            }
            // The discount must lie in the range (0, 1]. Examples: 0.8 (20% off) passes and 1
            // passes; 0 fails and 1.2 fails.
            if (ConvertEx.ToDecimal(txtDiscount.EditValue) > 1 || ConvertEx.ToDecimal(txtDiscount.EditValue) <= 0)
            {
                Msg.Warning("请输入正确折扣(0~1)之间的数字! (如:打八折就输入0.8)");
                this.txtDiscount.Focus();
                this.txtDiscount.SelectAll();
                return false;
            }

            // The key is checked for uniqueness only for new records, since an edited record keeps
            // the ID it already has.
            if (_UpdateType == UpdateType.Add)
            {
                //检查编号是否已经存在
                if (this._BLL.CheckNoExists(txtTraderID.Text))
                {
                    Msg.Warning("客户编号已存在!");
                    this.txtTraderID.Focus();
                    this.txtTraderID.SelectAll();
                    return false;
                }

            }
            if (_UpdateType == UpdateType.Add || _UpdateType == UpdateType.Modify)
            {
                //检查客户名称是否重复
                string existingCode = this._BLL.CheckOtherFieldsExists(txtTraderID.Text, this.txtTraderName.Text.Trim(), tb_Trader.TraderName);
                if (existingCode.Length > 0)
                {
                    if (!Msg.AskQuestion("会员姓名[" + this.txtTraderName.Text.Trim() + "]与会员编号[" + existingCode + "]对应的姓名重复,是否继续？"))
                    {
                        this.txtTraderName.Focus();
                        this.txtTraderName.SelectAll();
                        return false;
                    }
                }
            }

            // A duplicate mobile number is a hard stop with no option to continue, unlike a
            // duplicate name.
            if (IsAddOrEditMode && !string.IsNullOrEmpty(txtMobile.Text))
            {
                //检查手机是否重复
                string existingCode = this._BLL.CheckOtherFieldsExists(txtTraderID.Text, this.txtMobile.Text.Trim(), tb_Trader.Mobile);
                if (existingCode.Length > 0)
                {
                    Msg.Warning("手机号码[" + this.txtMobile.Text.Trim() + "]已存在，并与编号为[" + existingCode + "]所对应的单位手机号码重复!\n(为避免重复及方便管理，一个手机号只能建一个会员。)");
                    this.txtMobile.Focus();
                    this.txtMobile.SelectAll();
                    return false;
                }
            }
            if (IsAddOrEditMode && !string.IsNullOrEmpty(txtMobile.Text))
            {
                //检查手机是否重复
                string existingCode = this._BLL.CheckOtherFieldsExists(txtTraderID.Text, this.txtMobile.Text.Trim(), tb_Trader.Mobile);
                if (existingCode.Length > 0)
                {
                    Msg.Warning("手机号码[" + this.txtMobile.Text.Trim() + "]已存在，并与编号为[" + existingCode + "]所对应的单位手机号码重复!\n(为避免重复及方便管理，一个手机号只能建一个会员。)");
                    this.txtMobile.Focus();
                    this.txtMobile.SelectAll();
                    return false;
                }
            }
            // Only checked for new records, because the opening-balance fields are shown only in
            // Add mode. Example: with today's date the check fails, while the DoAdd default of
            // 2000-01-01 passes.
            if (_UpdateType == UpdateType.Add)
            {
                if (this.txtHistory_BalanceDate.DateTime >= System.DateTime.Today)
                {
                    Msg.Warning("结存日期必须小于今天日期，以免影响做账!");
                    this.txtHistory_BalanceDate.Focus();
                    return false;
                }
            }
           
            #endregion
            
            // Reaching this line means every check above passed.
            return true;
        }
        #endregion

        #region "数据绑定"
        /// <summary>
        /// 数据绑定 绑定相应的输入框与编辑框
        /// </summary>
        /// <param name="summary"></param>
        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                #region "检查参数"
                //检查参数
                if (summary == null)
                    return;
                #endregion

                #region "主体信息"
                // 绑定单据头
                DataBinder.BindingTextEdit(this.txtTraderID, summary, tb_Trader.TraderID);
                DataBinder.BindingTextEdit(this.txtTraderName, summary, tb_Trader.TraderName);
                DataBinder.BindingTextEdit(this.cmbTraderType, summary, tb_Trader.TraderType);
                DataBinder.BindingTextEdit(this.txtDiscount, summary, tb_Trader.Discount);
                DataBinder.BindingTextEdit(this.txtIntegral, summary, tb_Trader.Integral);
                DataBinder.BindingTextEdit(this.txtBalance, summary, tb_Trader.Balance);
                DataBinder.BindingTextEdit(this.txtTradeTimes, summary, tb_Trader.TradeTimes);
                DataBinder.BindingTextEdit(this.txtTradeAmount, summary, tb_Trader.TradeAmount);
                DataBinder.BindingTextEdit(this.txtIntroducePerson, summary, tb_Trader.IntroducePerson);
                DataBinder.BindingTextEdit(this.txtAddress, summary, tb_Trader.Address);
                DataBinder.BindingTextEdit(this.txtBirthday, summary, tb_Trader.Birthday);
                DataBinder.BindingTextEdit(this.txtJoinIn, summary, tb_Trader.JoinIn);
                DataBinder.BindingTextEdit(this.txtIDCard, summary, tb_Trader.IDCard);
                DataBinder.BindingTextEdit(this.txtGradeValue, summary, tb_Trader.TraderGrade);
                DataBinder.BindingTextEdit(this.txtSex, summary, tb_Trader.Sex);
                DataBinder.BindingTextEdit(this.txtMobile, summary, tb_Trader.Mobile);
                DataBinder.BindingTextEdit(this.txtQQ, summary, tb_Trader.QQ);
                DataBinder.BindingTextEdit(this.txtEmail, summary, tb_Trader.Email);


                DataBinder.BindingTextEdit(this.txtHistory_Integral, summary, tb_Trader.History_Integral);
                DataBinder.BindingTextEdit(this.txtHistory_Balance, summary, tb_Trader.History_Balance);
                DataBinder.BindingTextEdit(this.txtHistory_BalanceDate, summary, tb_Trader.History_BalanceDate);

                DataBinder.BindingTextEdit(this.txtRegion, summary, tb_Trader.Region);
                DataBinder.BindingTextEdit(this.txtRemark, summary, tb_Trader.Remark);
                DataBinder.BindingTextEdit(this.txtTel, summary, tb_Trader.Tel);
                DataBinder.BindingCheckEdit(this.chkInUse, summary, tb_Trader.InUse);
                // Reads the first row, so a table with no rows throws here and the exception ends
                // up in the catch below.
                DataRow dr = summary.Rows[0];
                if (dr[tb_Trader.PhotoImg] == System.DBNull.Value)
                {
                    // A null photo is replaced in the row itself with the bytes of an empty image.
                    // This means the byte[] cast below always has an array to work with.
                    dr[tb_Trader.PhotoImg] = CImageLibrary.GetEmptyImageByte();
                }
                picPhoto.Image = CImageLibrary.FromBytes((byte[])dr[tb_Trader.PhotoImg]);
                #endregion
            }
            catch (Exception ex)
            {
                // Any binding error is shown to the user and not rethrown, so the form stays open
                // with whatever bindings succeeded.
                Msg.ShowException(ex);
            }
        }
        #endregion

        #region "附加操作"
        private void gcDetailEditor_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清除图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearImage_Click(object sender, EventArgs e)
        {
            DataRow dr = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            dr[tb_Trader.PhotoImg] = GetImageByte();
        }
        private byte[] GetImageByte()
        {
            MemoryStream stream = new MemoryStream();
            byte[] Imgbyte = new byte[stream.Length];
            stream.Position = 0;
            stream.Read(Imgbyte, 0, Convert.ToInt32(stream.Length));
            stream.Close();
            return Imgbyte;
        }

        /// <summary>
        /// Click handler of btnSelectImage (wired in the designer). It works only when
        /// Globals.IsEffectDog is true; otherwise it shows a notice and returns.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (!Globals.IsEffectDog)
            {
                 Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买[正版授权]！\n服务热线：13800000000 ，010-00000000 ，QQ：10000000\n淘宝店铺：shop.example");
                return;
            }
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "图片文件(*.jpg,*.png,*.bmp)|*.jpg;*.png;*.bmp";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The photo is written to the first row of _BLL.DataBinder, the row the detail
                // editors work on.
                DataRow dr = _BLL.DataBinder.Rows[0];
                System.Drawing.Image image = System.Drawing.Image.FromFile(fileDialog.FileName);
                // The picked file is resized to 240x240 before it is shown. The bytes are then
                // taken from picPhoto.Image, so the row stores the resized picture, not the file
                // as it is on disk.
                picPhoto.Image = CImageLibrary.ResizeImage(image, 240, 240);
                dr[tb_Trader.PhotoImg] = CImageLibrary.GetImageBytes(picPhoto.Image);
            }
        }

        /// <summary>
        /// Click handler of btnClearImage (wired in the designer), with the same IsEffectDog gate
        /// as the select handler.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!Globals.IsEffectDog)
            {
                Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买[正版授权]！\n服务热线：13800000000 ，010-00000000 ，QQ：10000000\n淘宝店铺：shop.example");
                return;
            }
            DataRow dr = _BLL.DataBinder.Rows[0];
            // The empty-image bytes are written to the row first. The picture is then rebuilt from
            // those same bytes, so the editor and the stored value match.
            dr[tb_Trader.PhotoImg] = CImageLibrary.GetEmptyImageByte();
            picPhoto.Image = CImageLibrary.FromBytes((byte[])dr["PhotoImg"]);
        }
        #endregion
        #region  "按钮事件"
        public override void DoSave(IButtonInfo sender)
        {
            // After base.DoSave returns, a member type typed into the combo that is not in its
            // list yet is added, so it can be picked next time. Example: typing a new type adds it
            // once, and blank text adds nothing.
            base.DoSave(sender);
            if (!cmbTraderType.Properties.Items.Contains(cmbTraderType.Text.Trim()) && cmbTraderType.Text.Trim() != "")
                cmbTraderType.Properties.Items.Add(cmbTraderType.Text.Trim());
        }
        /// <summary>
        ///  克隆
        /// </summary>
        /// <param name="sender"></param>
        public override void DoClone(Core.Interfaces.IButtonInfo sender)
        {
            // The base call copies the current record. Name and mobile are then cleared and a
            // fresh V-prefixed key is issued. Otherwise the clone would fail the duplicate-key and
            // duplicate-mobile checks, and it would trigger the duplicate-name question in
            // ValidatingData.
            base.DoClone(sender);
  
            this.SetEditorBindingValue(txtTraderName, null);
            this.SetEditorBindingValue(txtMobile, null);
            this.SetEditorBindingValue(txtTraderID, _BLL.GetAutoKeyValue("V"));
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        public override void DoImport(Core.Interfaces.IButtonInfo sender)
        {
            // Imports members from an .xls file through NPOIExcelHelper. The dialog is disposed in
            // the finally block, including on the early return when required columns are missing.
            OpenFileDialog importDialog = new OpenFileDialog();
            importDialog.DefaultExt = "xls";
            importDialog.Filter = "Excel文件(*.xls)|*.xls";
            try
            {
                if (importDialog.ShowDialog() == DialogResult.OK)
                {
                    using (DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm("正在导入数据"))
                    {

                        //数据导入
                        DataTable impTable = NPOIExcelHelper.Import(importDialog.FileName);

                        if (impTable != null && impTable.Rows.Count > 0)
                        {
                            #region 使用表达式找出对应关系
                            // Excel headers may be grid captions instead of field names. For each
                            // such header a computed column named after the field is added, whose
                            // expression reads the header column. Example: a header 会员姓名 matches
                            // the caption of colMemberName, so a TraderName column with the
                            // expression [会员姓名] is added.
                            for (int i = 0; i <= impTable.Columns.Count - 1; i++)
                            {
                                for (int j = 0; j <= gvSummary.Columns.Count - 1; j++)
                                {
                                    if (gvSummary.Columns[j].Caption == impTable.Columns[i].ColumnName && gvSummary.Columns[j].FieldName != impTable.Columns[i].ColumnName)
                                    {
                                        impTable.Columns.Add(gvSummary.Columns[j].FieldName, gvSummary.Columns[j].ColumnType);
                                        impTable.Columns[gvSummary.Columns[j].FieldName].Expression = "[" + impTable.Columns[i].ColumnName + "]";
                                    }
                                }
                            }
                            // Columns the file lacks get constant defaults: InUse becomes Y and
                            // TraderGrade becomes the fixed grade text given here.
                            if (!impTable.Columns.Contains("InUse"))
                            {
                                DataColumn column = new DataColumn();
                                column.DataType = System.Type.GetType("System.String");
                                column.ColumnName = "InUse";
                                column.DefaultValue = "Y";
                                impTable.Columns.Add(column);
                            }
                            if (!impTable.Columns.Contains("TraderGrade"))
                            {
                                DataColumn column = new DataColumn();
                                column.DataType = System.Type.GetType("System.String");
                                column.ColumnName = "TraderGrade";
                                column.DefaultValue = "铁牌会员";
                                impTable.Columns.Add(column);
                            }
                            string nullColumns = "";
                            // TraderID and TraderName must be present after the mapping. Any
                            // missing column is reported by its grid caption, found through the
                            // grid column for that field, and the import stops.
                            if (!impTable.Columns.Contains(tb_Trader.TraderID))
                                nullColumns += "[" + gvSummary.Columns[tb_Trader.TraderID].Caption + "],";
                            if (!impTable.Columns.Contains(tb_Trader.TraderName))
                                nullColumns += "[" + gvSummary.Columns[tb_Trader.TraderName].Caption + "],";

                            if (nullColumns != "")
                            {
                                Msg.Warning("数据源中缺少字段:" + nullColumns + "请检查！");
                                return;
                            }
                            #endregion
                            // The cache for the summary table is refreshed before the imported
                            // table is handed to the business object.
                            DataDictCache.RefreshCache(_BLL.SummaryTableName);

                            if (_BLL.Import(impTable))
                            {
                                //保存成功刷新表格数据
                                btnQuery.PerformClick();
                                // After a successful import, clicking the query button reruns the
                                // search so the grid shows the new rows.
                                ShowSummaryPage(false);
                            }
                        }
                        else
                            Msg.ShowInformation("Excel表格中无数据!");
                    }
                }
            }
            finally
            {
                if (importDialog != null)
                    importDialog.Dispose();

            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="button"></param>
        public override void DoExport(IButtonInfo button)
        {

            // Exports the summary grid to Excel with the form caption as the title, and passes the
            // result to OpenSelect.
            this.OpenSelect(ExcelHelp.ExportGridViewToExcel(this.gvSummary, this.Text));
        }
        #endregion

        #region "语言"
        /// <summary>
        /// 设置界面语言
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            // The prompt label is looked up by the key form name + "." + control name. All other
            // controls below are looked up by their control name alone.
            this.lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,this.Name + "."+ this.lblPrompt.Name);
            //查询
            this.btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnQuery.Name);
            //清空
            this.btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnEmpty.Name);



            this.labKeyword.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labKeyword.Name);

            this.lab_CreationDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_CreationDateFrom.Name);


            this.lab_CreationDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_CreationDateTo.Name);



            this.labMemberID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labMemberID.Name);
            this.labMemberName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labMemberName.Name);
            this.labSex.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labSex.Name);
            this.labMobile.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labMobile.Name);
            this.labTel.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTel.Name);
            this.labQQ.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labQQ.Name);
            this.labRegion.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRegion.Name);
            this.labBirthday.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBirthday.Name);
            this.labAddress.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labAddress.Name);

            this.labTraderGrade.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTraderGrade.Name);

            this.labJoinIn.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labJoinIn.Name);
            this.labDiscount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labDiscount.Name);

            this.labTradeTimes.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTradeTimes.Name);
            this.labTradeAmount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTradeAmount.Name);
            this.labBalance.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBalance.Name);
            this.labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRemark.Name);
            this.btnSelectImage.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnSelectImage.Name);
            this.btnClearImage.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnClearImage.Name);
            this.chkInUse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.chkInUse.Name);


            this.labIntegral.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labIntegral.Name);
            this.labIntroducePerson.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labIntroducePerson.Name);
            this.labIDCard.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labIDCard.Name);

            this.lab_History_Integral.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_History_Integral.Name);

            this.lab_History_Balance.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_History_Balance.Name);
            this.lab_History_BalanceDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_History_BalanceDate.Name);
            


            // Grid column captions are translated in one call, not one by one.
            LanguageProvider.SetLanToGrid(gvSummary);
        }
        #endregion
    }
}
