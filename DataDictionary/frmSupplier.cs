/*
 * Maintains supplier records through a shared data-dictionary base form: a summary grid lists
 * trader rows filtered by a fixed attribute code, and a detail panel edits the focused row.
 * InitializeForm gives the base class its grid, key editor, detail panel and business object, then
 * attaches grid events and lookup sources. ShowSummary has the business object fill its
 * SummaryTable and binds that table to the grid, while DoBindingSummaryEditor binds each detail
 * editor to one column of it. ButtonStateChanged swaps the opening-balance editors for the running
 * totals when adding. DoImport maps Excel headers onto grid field names before handing the table
 * to the business object.
 */
using Library;
using System;
using System.ComponentModel;
using System.Data;
using Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Core.Interfaces;
using Models;


namespace DataDictionary
{
    public partial class frmSupplier : frmBaseDataDictionary
    {
        /// <summary>
        /// Only builds the controls; data wiring waits for the Load event, which the designer
        /// routes to InitializeForm.
        /// </summary>
        public frmSupplier()
        {
            InitializeComponent();
        }


        #region --系统自动生成
        private void frmSupplier_Load(object sender, EventArgs e)
        {
            this.InitializeForm();
        }

        /// <summary>
        /// Assigns the shared base-class fields, then calls base.InitializeForm, and only after
        /// that attaches grid events, lookup data and the bank list.
        /// </summary>
        protected override void InitializeForm()
        {
            this._SummaryView = new DevGridView(this.gvSummary);
            this._ActiveEditor = this.txtTraderName;
            this._KeyEditor = this.txtTraderID;
            this._DetailGroupControl = this.gcDetailEditor;
            this._BLL = new Business.bllTrader();
            this.BindingSummarySearchPanel(this.btnQuery, this.btnEmpty, this.txt_keyString, this.gcFindGroup);
            // The attribute lookup is fixed to this code and disabled (the designer also hides
            // it), so ShowSummary passes it as the attribute filter on every query.
            this.txt_Attr.EditValue = "SPL";
            this.txt_Attr.Enabled = false;

            base.InitializeForm();


            // Row focus changes go to the base handler; the designer's IndicatorWidth of 30 leaves
            // room for the custom-drawn row indicator.
            this.gvSummary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(base.gvSummary_FocusedRowChanged);
            this.gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridMovetor.gvDetail_CustomDrawRowIndicator);

            // Binds the hidden attribute lookup to the cached customer attributes so its fixed
            // value resolves against that list.
            DataBinder.BindingLookupEditDataSource(this.txt_Attr, Business.DataDictCache.Cache.CustomerAttributes, "TraderName", "AttributeCode");
            // The designer sets colInUse.ColumnEdit to LookUpEditInUse, so this cast yields that
            // repository item and the in-use column displays through the IsOrNot cache.
            DataBinder.BindingLookupEditDataSource((this.colInUse.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit), Business.DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");

            // Fills the bank combo with Bank values from the cached trader table; DoSave appends
            // newly typed bank names to the same item list.
            DataBinder.LoadComboEditItem(this.cmbBank, Business.DataDictCache.Cache.Trader, tb_Trader.Bank, false);
        }

        public override System.Drawing.Bitmap AddNewImg()
        {
            return Properties.Resources.AddNewCustomer;
        }

        /// <summary>
        /// Sets defaults after base.DoAdd returns: grade 1024, an opening-balance date equal to the
        /// editor's MinValue (1 Jan 2000 in the designer), and an ID from the business object's
        /// auto key generated with argument "S".
        /// </summary>
        public override void DoAdd(IButtonInfo sender)
        {
            base.DoAdd(sender);
            SetEditorBindingValue(this.txtTraderGrade, 1024);
            SetEditorBindingValue(this.txtHistory_BalanceDate, this.txtHistory_BalanceDate.Properties.MinValue);
            SetEditorBindingValue(this.txtTraderID, _BLL.GetAutoKeyValue("S"));
        }

        /// <summary>
        /// In Add mode, the designer places the opening-balance editor and date over the same spots
        /// as the trade amount and balance editors (304,132 and 304,158), and the visibility flags
        /// below show one set or the other. The totals stay read-only in every state.
        /// </summary>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            base.ButtonStateChanged(currentState);
            this.chkInUse.Enabled = base.IsAddOrEditMode;

            txtBalance.Properties.ReadOnly = true;
            txtTradeTimes.Properties.ReadOnly = true;
            txtTradeAmount.Properties.ReadOnly = true;

            // Index 0 is the single button the designer adds to each of these ButtonEdits; it is
            // hidden while adding and shown otherwise.
            txtBalance.Properties.Buttons[0].Visible = !(UpdateType.Add == currentState);
            txtTradeTimes.Properties.Buttons[0].Visible = !(UpdateType.Add == currentState);
            txtTradeAmount.Properties.Buttons[0].Visible = !(UpdateType.Add == currentState);

            lab_History_Balance.Visible = UpdateType.Add == currentState;
            lab_History_BalanceDate.Visible = UpdateType.Add == currentState;
            txtHistory_Balance.Visible = UpdateType.Add == currentState;
            txtHistory_BalanceDate.Visible = UpdateType.Add == currentState;

            labTradeAmount.Visible = !(UpdateType.Add == currentState);
            labBalance.Visible = !(UpdateType.Add == currentState);
            txtTradeAmount.Visible = !(UpdateType.Add == currentState);
            txtBalance.Visible = !(UpdateType.Add == currentState);
        }

        /// <summary>
        /// After base.DoSave, a trimmed bank name that is neither empty nor already listed is added
        /// to the combo's own items, so it is offered on the next edit. The cache the combo was
        /// loaded from is not touched here.
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        {
            base.DoSave(sender);
            //保存银行帐户
            if (!(this.cmbBank.Properties.Items.Contains(this.cmbBank.Text.Trim()) || this.cmbBank.Text.Trim() == ""))
                this.cmbBank.Properties.Items.Add(this.cmbBank.Text.Trim());
        }

        /// <summary>
        /// Passes the keyword text, 0, both creation-date editors, the fixed attribute code and
        /// true to the business object, which leaves its result in SummaryTable for binding.
        /// </summary>
        public override void ShowSummary()
        {

            (this._BLL as Business.bllTrader).GetSummaryDataByAttributeCodes(this.txt_keyString.Text, 0, this.txt_DocDateFrom.DateTime, this.txt_DocDateTo.DateTime, ConvertEx.ToString(this.txt_Attr.EditValue), true);
            this.DoBindingSummaryGrid(this._BLL.SummaryTable);
            this.ShowSummaryPage(true);

        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which focuses the offending editor
        /// and returns false. In Add and Modify modes the name must not belong to another ID: if
        /// "ABC" already exists under ID S0001, CheckOtherFieldsExists returns "S0001" and the
        /// warning names that ID.
        /// </summary>
        protected override bool ValidatingData()
        {
            // The ID is compared untrimmed, unlike the name below, so only an empty string fails
            // here.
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

            // Duplicate-ID checking applies only when adding, because a modified record keeps its
            // existing key.
            if (this._UpdateType == UpdateType.Add)
            {
                if (this._BLL.CheckNoExists(this.txtTraderID.Text))
                {
                    Msg.Warning("客户编号已存在!");
                    this.txtTraderID.Focus();
                    return false;
                }
            }

            if (this._UpdateType == UpdateType.Add || this._UpdateType == UpdateType.Modify)
            {
                string existsID = this._BLL.CheckOtherFieldsExists(this.txtTraderID.Text, this.txtTraderName.Text.Trim(), tb_Trader.TraderName);
                if (existsID.Length > 0)
                {
                    Msg.Warning("单位名称[" + this.txtTraderName.Text.Trim() + "]已存在，与单位编号[" + existsID + "]对应的单位名称重复!");
                    this.txtTraderName.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A null table returns before any binding. Every detail editor, including the hidden
        /// web-address box, is bound to its column, and any exception during binding is reported
        /// through Msg.ShowException instead of being propagated.
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                if (summary == null) return;
                DataBinder.BindingTextEdit(this.txtTraderID, summary, tb_Trader.TraderID);
                DataBinder.BindingTextEdit(this.txtTraderName, summary, tb_Trader.TraderName);
                DataBinder.BindingTextEdit(this.txtTraderGrade, summary, tb_Trader.TraderGrade);
                DataBinder.BindingTextEdit(this.txtCity, summary, tb_Trader.City);
                DataBinder.BindingTextEdit(this.txtAddress, summary, tb_Trader.Address);
                DataBinder.BindingTextEdit(this.cmbBank, summary, tb_Trader.Bank);
                DataBinder.BindingTextEdit(this.txtBankAccount, summary, tb_Trader.BankAccount);
                DataBinder.BindingTextEdit(this.txtBankAddress, summary, tb_Trader.BankAddress);
                DataBinder.BindingTextEdit(this.txtEmail, summary, tb_Trader.Email);
                DataBinder.BindingTextEdit(this.txtEnglishName, summary, tb_Trader.EnglishName);
                DataBinder.BindingTextEdit(this.txtFax, summary, tb_Trader.Fax);
                DataBinder.BindingTextEdit(this.txtBalance, summary, tb_Trader.Balance);
                DataBinder.BindingTextEdit(this.txtTradeTimes, summary, tb_Trader.TradeTimes);
                DataBinder.BindingTextEdit(this.txtTradeAmount, summary, tb_Trader.TradeAmount);
                DataBinder.BindingTextEdit(this.txtHistory_Balance, summary, tb_Trader.History_Balance);
                DataBinder.BindingTextEdit(this.txtHistory_BalanceDate, summary, tb_Trader.History_BalanceDate);
                DataBinder.BindingTextEdit(this.txtRegion, summary, tb_Trader.Region);
                DataBinder.BindingTextEdit(this.txtRemark, summary, tb_Trader.Remark);
                DataBinder.BindingTextEdit(this.txtTel, summary, tb_Trader.Tel); 
                DataBinder.BindingTextEdit(this.txtMobile, summary, tb_Trader.Mobile);
                DataBinder.BindingTextEdit(this.txtWebAddress, summary, tb_Trader.WebAddress);
                // The designer maps the checkbox states to "Y" for checked, "N" for unchecked and
                // "" for grayed, so the InUse column holds those strings.
                DataBinder.BindingCheckEdit(this.chkInUse, summary, tb_Trader.InUse);
            }
            catch (Exception ex)
            {

                Msg.ShowException(ex);
            }


        }
        #endregion



        private void gcDetailEditor_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reads an .xls file into a DataTable and renames captioned headers to field names through
        /// computed columns. It then supplies defaults, requires the key columns, and passes the
        /// table to the business object's Import.
        /// </summary>
        public override void DoImport(IButtonInfo sender)
        {
            using (OpenFileDialog ofg = new OpenFileDialog())
            {
                ofg.DefaultExt = "xls";
                ofg.Filter = "Excel文件(*.xls)|*.xls";

                if (ofg.ShowDialog() == DialogResult.OK)
                {
                    using (DevExpress.Utils.WaitDialogForm frm = new DevExpress.Utils.WaitDialogForm("正在导入数据"))
                    {
                        DataTable dt = NPOIExcelHelper.Import(ofg.FileName);
                        // An empty sheet only shows an information message; nothing is imported or
                        // refreshed.
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                for (int j = 0; j < this.gvSummary.Columns.Count; j++)
                                {
                                    // Headers are matched against the captions the grid has at
                                    // import time. For example, a sheet column "单位名称" matches
                                    // colTraderName, so a new "TraderName" column is added with
                                    // Expression "[单位名称]", copying its values under the field
                                    // name.
                                    if (this.gvSummary.Columns[j].Caption == dt.Columns[i].ColumnName && this.gvSummary.Columns[j].FieldName != dt.Columns[i].ColumnName)
                                    {
                                        dt.Columns.Add(this.gvSummary.Columns[j].FieldName, this.gvSummary.Columns[j].ColumnType);
                                        dt.Columns[this.gvSummary.Columns[j].FieldName].Expression = "[" + dt.Columns[i].ColumnName + "]";
                                    }
                                }

                            }
                            // Missing InUse and TraderGrade columns are added with default values
                            // ("Y" and "供应商"), so every imported row receives those values.
                            if (!dt.Columns.Contains("InUse"))
                            {
                                DataColumn inUseColumn = new DataColumn();
                                inUseColumn.DataType = System.Type.GetType("System.String");
                                inUseColumn.ColumnName = "InUse";
                                inUseColumn.DefaultValue = "Y";
                                dt.Columns.Add(inUseColumn);
                            }
                            if (!dt.Columns.Contains("TraderGrade"))
                            {
                                DataColumn gradeColumn = new DataColumn();
                                gradeColumn.DataType = System.Type.GetType("System.String");
                                gradeColumn.ColumnName = "TraderGrade";
                                gradeColumn.DefaultValue = "供应商";
                                dt.Columns.Add(gradeColumn);
                            }
                            // Collects the captions of required fields still absent after mapping,
                            // for example "[单位编号],", and aborts the import if either TraderID or
                            // TraderName is missing.
                            string str = "";
                            if (!dt.Columns.Contains("TraderID")) str += "[" + this.gvSummary.Columns["TraderID"].Caption + "],";
                            if (!dt.Columns.Contains("TraderName")) str += "[" + this.gvSummary.Columns["TraderName"].Caption + "],";
                            if (str != "")
                            {
                                Msg.Warning("数据源中缺少字段:" + str + "请检查！");
                                return;
                            }
                            // The cache for the summary table is refreshed before Import runs. On
                            // success, the query button is clicked programmatically to reload the
                            // grid with the current filters, and then ShowSummaryPage(false) is
                            // called.
                            Business.DataDictCache.RefreshCache(_BLL.SummaryTableName);
                            if ((this._BLL as Business.bllTrader).Import(dt))
                            {
                                this.btnQuery.PerformClick();
                                this.ShowSummaryPage(false);
                            }
                        }
                        else
                            Msg.ShowInformation("Excel表格中无数据!");
                    }
                }
            }
        }

        /// <summary>
        /// Exports the summary grid as shown, titled with the form's caption, and passes
        /// ExportGridViewToExcel's result to OpenSelect.
        /// </summary>
        public override void DoExport(IButtonInfo button)
        {
            base.OpenSelect(ExcelHelp.ExportGridViewToExcel(gvSummary, this.Text));
        }
        #region --多语言处理--

        /// <summary>
        /// Looks up each caption in the current language by control name. lblPrompt's key is
        /// prefixed with the form name, and SetLanToGrid handles the summary grid.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();
            this.lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + this.lblPrompt.Name);
            this.btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnQuery.Name);
            this.btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnEmpty.Name);
            this.labKeyword.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labKeyword.Name);
            this.lab_CreationDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_CreationDateFrom.Name);
            this.lab_CreationDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_CreationDateTo.Name);

            this.labSupplierID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labSupplierID.Name);
            this.labSupplierName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labSupplierName.Name);
            this.labContactPerson.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labContactPerson.Name);
            this.labMobile.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labMobile.Name);
            this.labTel.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTel.Name);
            this.labRegion.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRegion.Name);
            this.labCity.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCity.Name);
            this.labAddress.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labAddress.Name);
            this.gcDetailEditor.Text=LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.gcDetailEditor.Name);
             this.labFax.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labFax.Name);
            this.labEmail.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labEmail.Name);
            this.labTradeTimes.Text=LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTradeTimes.Name);
            this.labTradeAmount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTradeAmount.Name);
            this.labBalance.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBalance.Name);
            this.labBank.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBank.Name);
            this.labBankAddress.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBankAddress.Name);
            this.labBankAccount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBankAccount.Name);
            this.labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRemark.Name);

            this.labTradeAmount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTradeAmount.Name);
            this.labBalance.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBalance.Name);
            this.chkInUse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.chkInUse.Name);
            LanguageProvider.SetLanToGrid(this.gvSummary);
        }

        #endregion
    }

}
