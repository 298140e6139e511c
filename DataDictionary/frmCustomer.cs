/*
 * Manages customer records in a DevExpress grid-and-detail form built on frmBaseDataDictionary,
 * and all data work goes through a bllTrader instance. InitializeForm wires the grid, the editors
 * and the lookup sources. ShowSummary loads the rows that match the keyword, the creation-date
 * range and the fixed "CUS" attribute code into the summary grid. DoBindingSummaryEditor binds
 * each detail editor to a given table and loads its photo bytes into the picture editor. The add,
 * save and validation hooks set defaults and check identifiers, the edit mode decides which
 * balance fields show, and Excel import maps sheet headers to grid captions before it hands the
 * table to the BLL.
 */
using System;
using System.Data;
using Common;
using Library;
using Business;
using Core.Interfaces;
using GridLookUpEdit_MultiAutoSearch;
using System.IO;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Windows.Forms;

namespace DataDictionary
{
    public partial class frmCustomer : Library.frmBaseDataDictionary
    {
        public frmCustomer()
        {
            InitializeComponent();
        }

        private void frmCustomer_Load(object sender, EventArgs e)
        {
            // Form setup waits for the Load event, so the constructor only builds the controls.
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // These fields are assigned before base.InitializeForm is called, so gvSummary,
            // txtTraderName, txtTraderID, gcDetailEditor and a bllTrader are already in place when
            // the base setup runs.
            _SummaryView = new DevGridView(gvSummary);
            _ActiveEditor = this.txtTraderName;
            _KeyEditor = this.txtTraderID;
            _DetailGroupControl = this.gcDetailEditor;
            _BLL = new bllTrader();

            // Ties the query and clear buttons, the keyword box and the find panel together
            // through the base class; DoImport later clicks btnQuery in code to rerun the search.
            BindingSummarySearchPanel(btnQuery, btnEmpty, txt_keyString, gcFindGroup);

            // The attribute filter is fixed to "CUS" and disabled, so ShowSummary always passes
            // that code; txt_Attr is also hidden in the designer.
            txt_Attr.EditValue = "CUS";
            txt_Attr.Enabled = false;

            base.InitializeForm();
            gvSummary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvSummary_FocusedRowChanged);
            gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;           

            DataBinder.BindingLookupEditDataSource(txt_Attr, DataDictCache.Cache.CustomerAttributes, "TraderName", "AttributeCode");
            // The bank combo is filled from the Bank values in the cached Trader table; DoSave
            // later appends new bank names typed during the session.
            DataBinder.LoadComboEditItem(cmbBank, DataDictCache.Cache.Trader, Models.tb_Trader.Bank, false);
            // The grid's grade column uses the whole TraderGrade cache, while the detail editor
            // below uses only the rows whose TraderType is 'CUS'.
            DataBinder.BindingLookupEditDataSource(colTraderGrade.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, DataDictCache.Cache.TraderGrade, "GradeName", "GradeValue");
            
            // Only these two items exist, and txtSex hides its text box in the designer, so a
            // value must be picked from this list.
            this.txtSex.Properties.Items.Add("男");
            this.txtSex.Properties.Items.Add("女");
            DataBinder.BindingLookupEditDataSource(colInUse.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
            // A DataView filters the shared cache table without changing it; the row filter keeps
            // grades of TraderType 'CUS', so the detail editor offers customer grades only.
            System.Data.DataView dv = new DataView(DataDictCache.Cache.TraderGrade);
            dv.RowFilter = " TraderType='CUS' ";
            DataBinder.BindingLookupEditDataSource(this.txtTraderGrade, dv, "GradeName", "GradeValue");
            // The introducer lookup offers only traders of type 'CUS', showing TraderName and
            // storing TraderID.
            System.Data.DataView dv1 = new DataView(DataDictCache.Cache.Trader);
            dv1.RowFilter = " TraderType='CUS' ";
            DataBinder.BindingLookupEditDataSource(this.txtIntroducePerson, dv1, "TraderName", "TraderID");
        }

        #region Add New Image

        /// <summary>
        /// 为了在窗体和页面中使用不同的图标, 可以重载AddNewImg和ModifyImg
        /// </summary>
        /// <returns></returns>
        public override System.Drawing.Bitmap  AddNewImg()
        {
            return Properties.Resources.AddNewCustomer;
        }
        #endregion

        #region Functions

        public override void DoAdd(IButtonInfo sender)
        {
            base.DoAdd(sender);
            // After base.DoAdd the new record gets its defaults: the 零售商 member of
            // TraderGradeOptions as an int, the history balance date set to that editor's
            // MinValue, and an ID generated by the BLL from the prefix "C".
            SetEditorBindingValue(this.txtTraderGrade, (int)TraderGradeOptions.零售商);
            SetEditorBindingValue(this.txtHistory_BalanceDate, this.txtHistory_BalanceDate.Properties.MinValue);
            SetEditorBindingValue(this.txtTraderID, _BLL.GetAutoKeyValue("C"));
            // The ID is already filled, so focus goes straight to the name, which ValidatingData
            // also requires.
            txtTraderName.Focus();
        }

        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // 表体可编辑性 
            base.ButtonStateChanged(currentState);
            // The checkbox and both photo buttons follow IsAddOrEditMode, so they are active only
            // while a record is being added or edited.
            chkInUse.Enabled = IsAddOrEditMode;
            // Balance, trade count and trade amount are never typed in: they stay read-only in
            // every state, and only their side buttons are toggled.
            this.txtBalance.Properties.ReadOnly = true;
            this.txtTradeTimes.Properties.ReadOnly = true;
            this.txtTradeAmount.Properties.ReadOnly = true;
            // In Add mode the side buttons are hidden, so a new record shows no button on these
            // three fields.
            txtBalance.Properties.Buttons[0].Visible = currentState != UpdateType.Add;
            txtTradeTimes.Properties.Buttons[0].Visible = currentState != UpdateType.Add;
            txtTradeAmount.Properties.Buttons[0].Visible = currentState != UpdateType.Add;
            // The history balance pair and the trade amount/balance pair sit at the same designer
            // positions, (303,185) and (303,211). These lines swap which pair fills those slots:
            // Add shows the opening balance and its date, and every other state shows trade amount
            // and balance. txtTradeTimes stays visible in all states.
            lab_History_Balance.Visible = currentState == UpdateType.Add;
            lab_History_BalanceDate.Visible = currentState == UpdateType.Add;
            txtHistory_Balance.Visible = currentState == UpdateType.Add;
            txtHistory_BalanceDate.Visible = currentState == UpdateType.Add;
            labTradeAmount.Visible = currentState != UpdateType.Add;
            labBalance.Visible = currentState != UpdateType.Add;
            txtTradeAmount.Visible = currentState != UpdateType.Add;
            txtBalance.Visible = currentState != UpdateType.Add;

            btnClearImage.Enabled = IsAddOrEditMode;
            btnSelectImage.Enabled = IsAddOrEditMode;
        }


        public override void DoSave(IButtonInfo sender)
        {
            base.DoSave(sender);
            // Runs after base.DoSave. A trimmed, non-empty bank name that is not yet in the list
            // is added to it, so "  Bank A " becomes "Bank A" and is offered on the next record
            // without reloading the cache.
            if (!cmbBank.Properties.Items.Contains(cmbBank.Text.Trim()) && cmbBank.Text.Trim() != "")
                cmbBank.Properties.Items.Add(cmbBank.Text.Trim());
        }

        // 重载ShowSummary实行查询小计功能		
        public override void ShowSummary()
        {
            ((bllTrader)_BLL).GetSummaryDataByAttributeCodes(txt_keyString.Text, 0, txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime, ConvertEx.ToString(txt_Attr.EditValue), true);
            // GetSummaryDataByAttributeCodes fills _BLL.SummaryTable from the keyword text, the
            // two creation-date editors and the fixed attribute code; that table is then bound to
            // the grid and the summary page is shown.
            DoBindingSummaryGrid(_BLL.SummaryTable);
            ShowSummaryPage(true);
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        protected override bool ValidatingData()
        {
            // The checks run in order and stop at the first failure, focusing the offending
            // editor: empty ID, blank name, an existing ID on Add, then a duplicate name. The ID
            // is compared as typed, while the name is trimmed first.
            if (txtTraderID.Text == string.Empty)
            {
                Msg.Warning("客户编号不能为空!");
                txtTraderID.Focus();
                return false;
            }
            if (txtTraderName.Text.Trim() == string.Empty)
            {
                Msg.Warning("客户名称不能为空!");
                txtTraderName.Focus();
                return false;
            }
            if (this._UpdateType == UpdateType.Add)
            {
                // Only new records are checked for an ID that already exists.
                if (_BLL.CheckNoExists(txtTraderID.Text))
                {
                    Msg.Warning("客户编号已存在!");
                    txtTraderID.Focus();
                    return false;
                }
            }

            if (this._UpdateType == UpdateType.Add || this._UpdateType == UpdateType.Update)
            {
                // CheckOtherFieldsExists gets the current ID together with the trimmed name and
                // returns a TraderID whose record has the same TraderName, or an empty string if
                // there is none. A match does not block the save by itself, because the user is
                // asked and may continue.
                string TraderID = _BLL.CheckOtherFieldsExists(txtTraderID.Text, txtTraderName.Text.Trim(), Models.tb_Trader.TraderName);
                if (TraderID.Length > 0)
                {
                    if (!Msg.AskQuestion("客户名称[" + txtTraderName.Text.Trim() + "]与客户编号["  + TraderID+  "]对应的名称重复,是否继续？"))
                    {
                        txtTraderName.Focus();
                        txtTraderName.SelectAll();
                        return false;
                    }
                }
            }
            return true;
        }

        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                // A null table leaves the editors as they were.
                if (summary == null)
                    return;

                // Each editor is bound to one tb_Trader column of the summary table, combos,
                // lookups and date editors included. Only chkInUse uses BindingCheckEdit, and its
                // checked and unchecked values are "Y" and "N" in the designer.
                DataBinder.BindingTextEdit(txtTraderID, summary, Models.tb_Trader.TraderID);
                DataBinder.BindingTextEdit(txtTraderName, summary, Models.tb_Trader.TraderName);
                DataBinder.BindingTextEdit(this.txtIntroducePerson, summary, Models.tb_Trader.IntroducePerson);
                DataBinder.BindingTextEdit(txtAddress, summary, Models.tb_Trader.Address);
                DataBinder.BindingTextEdit(this.txtJoinIn, summary, Models.tb_Trader.JoinIn);
                DataBinder.BindingTextEdit(txtIDCard, summary, Models.tb_Trader.IDCard);
                DataBinder.BindingTextEdit(cmbBank, summary, Models.tb_Trader.Bank);
                DataBinder.BindingTextEdit(txtBankAccount, summary, Models.tb_Trader.BankAccount);
                DataBinder.BindingTextEdit(txtBankAddress, summary, Models.tb_Trader.BankAddress);
                DataBinder.BindingTextEdit(txtCity, summary, Models.tb_Trader.City);
                DataBinder.BindingTextEdit(this.txtTraderGrade, summary, Models.tb_Trader.TraderGrade);
                DataBinder.BindingTextEdit(this.txtSex, summary, Models.tb_Trader.Sex);
                DataBinder.BindingTextEdit(txtMobile, summary, Models.tb_Trader.Mobile);
                DataBinder.BindingTextEdit(txtQQ, summary, Models.tb_Trader.QQ);
                DataBinder.BindingTextEdit(txtBalance, summary, Models.tb_Trader.Balance);
                DataBinder.BindingTextEdit(this.txtTradeTimes, summary, Models.tb_Trader.TradeTimes);
                DataBinder.BindingTextEdit(this.txtTradeAmount, summary, Models.tb_Trader.TradeAmount);
                DataBinder.BindingTextEdit(txtHistory_Balance, summary, Models.tb_Trader.History_Balance);
                DataBinder.BindingTextEdit(this.txtHistory_BalanceDate, summary, Models.tb_Trader.History_BalanceDate);

                DataBinder.BindingTextEdit(txtEmail, summary, Models.tb_Trader.Email);
                DataBinder.BindingTextEdit(txtEnglishName, summary, Models.tb_Trader.EnglishName);
                DataBinder.BindingTextEdit(txtFax, summary, Models.tb_Trader.Fax);
                DataBinder.BindingTextEdit(txtPostalCode, summary, Models.tb_Trader.PostalCode);
                DataBinder.BindingTextEdit(txtRegion, summary, Models.tb_Trader.Region);
                DataBinder.BindingTextEdit(txtRemark, summary, Models.tb_Trader.Remark);
                DataBinder.BindingTextEdit(txtTel, summary, Models.tb_Trader.Tel);
                DataBinder.BindingCheckEdit(chkInUse, summary, Models.tb_Trader.InUse);

                // The photo comes from the first row, so the table must hold at least one row;
                // with none, Rows[0] throws and the catch reports it. A DBNull photo is replaced
                // by the empty-image bytes inside the row itself, so the byte[] cast below does
                // not meet DBNull.
                DataRow rowPhoto = summary.Rows[0];
                if (rowPhoto[Models.tb_Trader.PhotoImg] == DBNull.Value)
                {
                    rowPhoto[Models.tb_Trader.PhotoImg] = CImageLibrary.GetEmptyImageByte(); ;
                }
                this.picPhoto.Image = CImageLibrary.FromBytes((byte[])rowPhoto[Models.tb_Trader.PhotoImg]);
            }
            catch (Exception e)
            {
                // Any binding or image failure is shown to the user instead of being passed on to
                // the caller.
                Msg.ShowException(e);
            }
        }

        #endregion

        #region other event

        private void gcDetailEditor_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {

        }

        private void btnClearImage_Click(object sender, EventArgs e)
        {
            DataRow row = (_SummaryView as DevGridView).GetDataRow((_SummaryView as DevGridView).FocusedRowHandle);
            row[Models.tb_Trader.PhotoImg] = GetImageByte();
        }

        private byte[] GetImageByte()
        {
            MemoryStream ms = new MemoryStream();
            byte[] fileByte = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(fileByte, 0, Convert.ToInt32(ms.Length));
            ms.Close();
            return fileByte;
        }
        #endregion

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The photo functions require Globals.IsEffectDog. When it is false, a message is
            // shown and neither the row nor the picture changes.
            if (!Globals.IsEffectDog)
            {
                Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买[正版授权]！\n服务热线：13800000000 ，010-0000000 ，QQ：10000\n淘宝店铺：demo-shop.example");
                return;
            }

            OpenFileDialog fileDialog = new OpenFileDialog();
            // Only .jpg, .png and .bmp files are listed.
            fileDialog.Filter = "图片文件(*.jpg,*.png,*.bmp)|*.jpg;*.png;*.bmp";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The photo is written into the first row of _BLL.DataBinder, not into the focused
                // grid row.
                DataRow rowPhoto = _BLL.DataBinder.Rows[0];
                Image temp = Image.FromFile(fileDialog.FileName);
                // The file is passed through CImageLibrary.ResizeImage with 240 by 240, and the
                // bytes stored are those of the scaled image rather than the file's own bytes.
                this.picPhoto.Image = CImageLibrary.ResizeImage(temp, 240, 240);
                rowPhoto[Models.tb_Trader.PhotoImg] = CImageLibrary.GetImageBytes(this.picPhoto.Image);
            }
        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Guarded by the same Globals.IsEffectDog check as selecting a photo.
            if (!Globals.IsEffectDog)
            {
                Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买[正版授权]！\n服务热线：13800000000 ，010-0000000 ，QQ：10000\n淘宝店铺：demo-shop.example");
                return;
            }
            DataRow rowPhoto = _BLL.DataBinder.Rows[0];

            // Clearing stores the empty-image bytes rather than DBNull, as DoBindingSummaryEditor
            // does for a missing photo, and the picture is rebuilt from the stored bytes so the
            // screen and the row agree.
            rowPhoto[Models.tb_Trader.PhotoImg] = CImageLibrary.GetEmptyImageByte();

            this.picPhoto.Image = CImageLibrary.FromBytes((byte[])rowPhoto["PhotoImg"]);
        }



        public override void DoImport(IButtonInfo sender)
        {
            // The dialog and the wait form are both in using blocks, so they are disposed on every
            // path, including the early return when required columns are missing.
            using (OpenFileDialog file = new OpenFileDialog() { DefaultExt = "xls", Filter = "Excel文件(*.xls)|*.xls" })
            {
                if (file.ShowDialog() == DialogResult.OK)
                {
                    using (DevExpress.Utils.WaitDialogForm frm = new DevExpress.Utils.WaitDialogForm("正在导入数据"))
                    {
                        DataTable table = NPOIExcelHelper.Import(file.FileName);
                        // An empty sheet imports nothing and only shows a message.
                        if (table.Rows.Count > 0)
                        {
                            #region 将本地Column.Caption 同Excel 表头 进行 对应
                            // Every sheet column is compared with the caption of every grid
                            // column. Added columns are appended to table.Columns, so the outer
                            // loop's Count grows and the loop visits them as well.
                            for (int i = 0; i < table.Columns.Count; i++)
                            {
                                for (int j = 0; j <= this.gvSummary.Columns.Count - 1; j++)
                                {
                                    if (this.gvSummary.Columns[j].Caption == table.Columns[i].ColumnName)
                                    {
                                        if (this.gvSummary.Columns[j].FieldName != table.Columns[i].ColumnName)
                                        {
                                            // Example: an Excel header "客户编号" equals the caption
                                            // of the TraderID column, so a TraderID column is
                                            // added whose expression reads the "客户编号" column.
                                            // Headers that already equal a field name are left
                                            // alone. The column holds the sheet's text (a grade
                                            // as its name), which the import converts.
                                            table.Columns.Add(this.gvSummary.Columns[j].FieldName, typeof(string));
                                            table.Columns[this.gvSummary.Columns[j].FieldName].Expression = "[" + table.Columns[i].ColumnName + "]";
                                        }
                                    }
                                }
                            }
                            #endregion

                            //防止下列字段短次为空 
                            DataColumn col = new DataColumn();
                            // Missing InUse and TraderGrade columns are added with a DefaultValue,
                            // so each imported row gets "Y" and the default grade name; columns
                            // already present, from the sheet or from caption mapping, keep their
                            // values.
                            if (!table.Columns.Contains("InUse"))
                            {
                                col.DataType = System.Type.GetType("System.String");
                                col.ColumnName = "InUse";
                                col.DefaultValue = "Y";
                                table.Columns.Add(col);
                            }
                            if (!table.Columns.Contains("TraderGrade"))
                            {
                                // A new DataColumn is created here because the first one may
                                // already belong to the table, and a DataColumn cannot be added to
                                // a table twice.
                                col = new DataColumn();
                                col.DataType = System.Type.GetType("System.String");
                                col.ColumnName = "TraderGrade";
                                col.DefaultValue = "零售客户";
                                table.Columns.Add(col);
                            }
                            //看看是否缺 少字段
                            string NeedString = "";
                            // Only TraderID and TraderName are required. With the designer
                            // captions, a sheet whose only header is "姓名" gets a TraderName column
                            // through caption mapping but no TraderID, so the warning lists
                            // "[客户编号]," and the import stops.
                            if (!table.Columns.Contains("TraderID"))
                                NeedString = NeedString + "[" + this.gvSummary.Columns["TraderID"].Caption + "],";
                            if (!table.Columns.Contains("TraderName"))
                                NeedString = NeedString + "[" + this.gvSummary.Columns["TraderName"].Caption + "],";
                            if (NeedString!="" )
                            {
                                Msg.Warning("数据源中缺少字段:"+NeedString+"请检查！");
                                return;
                            }

                            DataDictCache.RefreshCache(_BLL.SummaryTableName);

                            // Import works on the mapped table, and the search is rerun through
                            // btnQuery only when it reports success.
                            if (_BLL.Import(table))
                            {
                                btnQuery.PerformClick();
                                ShowSummaryPage(false);
                            }
                        }
                        else
                            Msg.ShowInformation("Excel表格中无数据!");
                    }
                }
            }
        }

        public override void DoExport(IButtonInfo button)
        {
            // The grid view and the form's caption go to ExcelHelp.ExportGridViewToExcel, and its
            // result is handed to OpenSelect.
            OpenSelect(ExcelHelp.ExportGridViewToExcel(gvSummary, this.Text));
        }

        #region 语言
        public override void SetLanguage()
        {
            base.SetLanguage();
            // Texts are looked up by control name, except lblPrompt, whose key is prefixed with
            // the form name and a dot, as in "frmCustomer.lblPrompt".
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);
            this.labKeyword.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labKeyword.Name);
            this.lab_CreationDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_CreationDateFrom.Name);
            this.lab_CreationDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_CreationDateTo.Name);

            this.labCustomerID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCustomerID.Name);
            this.labKeyword.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labKeyword.Name);
            this.labSex.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labSex.Name);
            this.labMobile.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labMobile.Name);
            this.labTel.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTel.Name);
            this.labQQ.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labQQ.Name);
            this.labRegion.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRegion.Name);
            this.labCity.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCity.Name);
            this.labAddress.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labAddress.Name);
            this.labTraderGrade.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTraderGrade.Name);
            this.labCompanyName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCompanyName.Name);
            this.labJoinIn.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labJoinIn.Name);
            this.labFax.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labFax.Name);
            this.labEmail.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labEmail.Name);
            this.labTradeTimes.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTradeTimes.Name);
            this.labTradeAmount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTradeAmount.Name);
            this.labBalance.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBalance.Name);
            this.labBank.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBank.Name);
            this.labBankAddress.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBankAddress.Name);
            this.labBankAccount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBankAccount.Name);

            this.labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRemark.Name);

            this.lab_History_Balance.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_History_Balance.Name);
            this.lab_History_BalanceDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_History_BalanceDate.Name);
            this.btnSelectImage.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnSelectImage.Name);
            this.btnClearImage.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnClearImage.Name);
            this.chkInUse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.chkInUse.Name);
            this.labCustomerName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCustomerName.Name);

            // Grid captions are set last. DoImport matches Excel headers against whatever captions
            // the grid holds, so a sheet's headers must match the captions in place at import
            // time.
            LanguageProvider.SetLanToGrid(this.gvSummary);
        }
        #endregion

    }

}
