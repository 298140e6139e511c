/*
 * Shows one member's transactions over a date range in a summary grid. Load runs InitializeForm,
 * which wraps the grid for the base form, restores its saved layout, binds the member picker and
 * the grid's lookup columns to cached trader and order-type tables, and sets the dates to the
 * current month. The query button needs a member, widens blank dates to wide fixed bounds, fetches
 * rows from CommonData.SearchOutstanding and passes the table to the base form's summary binding.
 * Zero cells are blanked as they are drawn, export writes the grid to Excel and opens Explorer on
 * the file, and authority value 0x20 is refused.
 */
namespace MemberModule
{
    using Business;
    using Core.Interfaces;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Common;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Library;
    using Models;

    /// <summary>
    /// Builds on the base query form, which supplies _SummaryView, DoBindingSummaryGrid,
    /// ButtonAuthorized and the pnlSummary, gcNavigator, pictureBox1 and lblPrompt controls used
    /// below.
    /// </summary>
    public class frmQueryCheckMember : frmBaseBusinessFormForQuery
    {
        private IContainer components = null;
        private PanelControl panelControl4;
        private SimpleButton btnEmpty;
        private SimpleButton btnQuery;
        private LabelControl labelControl17;
        private DateEdit txt_DocDateTo;
        private PictureBox pictureBox2;
        private DateEdit txt_DocDateFrom;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private GridColumn ColOrderID;
        private GridColumn ColHappenday;
        private GridColumn ColTrader;
        private GridColumn ColAmount;
        private GridColumn ColPaidAmount;
        private GridColumn ColBalance;
        private RepositoryItemLookUpEdit LookUpEditTrader;
        private GridColumn colOrderHeader;
        private RepositoryItemLookUpEdit LookUpEditOrderHeader;
        private GridColumn ColRemark;
        private GridColumn ColIntegral;
        /// <summary>
        /// Bound with TraderID as its value member, so EditValue holds the chosen member's trader
        /// ID, which btnQuery_Click passes on as a string.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtCustomer;

        public frmQueryCheckMember()
        {
            // Only creates and places the controls and wires the Click, CustomDrawCell and Load
            // handlers; no data is bound until Load runs InitializeForm.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clears every text editor and text box placed directly on the filter panel, including the
        /// member picker and both dates. Controls nested deeper are left alone.
        /// </summary>
        private void btnEmpty_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.panelControl4.Controls.Count; i++)
            {
                // After the date editors are cleared their DateTime reads DateTime.MinValue, so
                // the next query falls back to the 1900 and 2999 bounds.
                if (this.panelControl4.Controls[i] is TextEdit)
                {
                    ((TextEdit) this.panelControl4.Controls[i]).EditValue = null;
                }
                else if (this.panelControl4.Controls[i] is TextBoxBase)
                {
                    ((TextBoxBase) this.panelControl4.Controls[i]).Clear();
                }
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Without a member the query would be unbounded, so the picker's list is opened for a
            // choice.
            if (this.txtCustomer.EditValue == null)
            {
                Msg.Warning("请选择会员名称！");
                // The query is not run in this branch, so the grid keeps whatever rows it showed
                // before.
                this.txtCustomer.ShowPopup();
            }
            else
            {
                // Sentinel bounds stand in for an open-ended range, so a blank start date still
                // queries from the earliest records.
                DateTime docBeginDate = Convert.ToDateTime("1900-1-1");
                // An empty DateEdit reports DateTime.MinValue, so only a picked date replaces the
                // default.
                if (this.txt_DocDateFrom.DateTime > DateTime.MinValue)
                {
                    // The editors' MinValue of 2000-01-01 from InitializeComponent limits how
                    // early a picked start date can be.
                    docBeginDate = this.txt_DocDateFrom.DateTime;
                }
                // A blank end date falls back to this far-future bound, so all later records are
                // still included.
                DateTime docEndDate = Convert.ToDateTime("2999-12-25");
                if (this.txt_DocDateTo.DateTime > DateTime.MinValue)
                {
                    docEndDate = this.txt_DocDateTo.DateTime;
                }
                // The "AP" kind and the empty last argument are always passed unchanged; only the
                // member and the two dates vary per query.
                DataTable table = CommonData.SearchOutstanding("AP", ConvertEx.ToString(this.txtCustomer.EditValue), docBeginDate, docEndDate, "");
                // The base form binds through the _SummaryView wrapper created in InitializeForm,
                // so a query only works once Load has run.
                base.DoBindingSummaryGrid(table);
            }
        }

        public override void DoExport(IButtonInfo button)
        {
            // The export helper returns the path of the file it wrote, which OpenSelect then shows
            // in Explorer; the form caption is passed along with the view.
            OpenSelect(ExcelHelp.ExportGridViewToExcel(this.gvSummary, this.Text));
        }

        private void frmQueryCheckMember_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent, so every control and column already exists when
            // binding and layout start.
            this.InitializeForm();
        }

        /// <summary>
        /// Blanks any cell whose text is exactly "0.00" or "0", so zero amounts, balances and
        /// points show as empty. A zero shown in another format, such as "0.0", still appears.
        /// </summary>
        private void gvSummary_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((e.DisplayText != "0.00") && (e.DisplayText != "0"))
            {
                return;
            }
            e.DisplayText = "";
        }

        protected override void InitializeForm()
        {
            // The summary view wrapper must exist before the base initialisation runs.
            this._SummaryView = new DevGridView(this.gvSummary);
            base.InitializeForm();
            this.gvSummary.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvSummary_FocusedRowChanged);
            // The shared handler draws the row indicator, whose width of 30 is set in
            // InitializeComponent.
            this.gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridMovetor.gvDetail_CustomDrawRowIndicator);
            frmGridCustomize.RegisterGrid(this.gvSummary);
            DevStyle.SetGridControlLayout(this.gcSummary, false);
            DevStyle.SetSummaryGridViewLayout(this.gvSummary);

            GridConfig grdconfig = new GridConfig(this.gvSummary);
            // Runs after the style calls above, so any saved grid settings it reads are applied on
            // top of them.
            grdconfig.ReadGridConfig();

            DataView traderDataSource = new DataView(Business.DataDictCache.Cache.Trader);
            // Only traders of grades 1, 2, 4 and 8 can be picked as the member; the grid column
            // below uses the full trader list, so any trader ID in the results still resolves to a
            // name.
            traderDataSource.RowFilter = " TraderGrade in (1,2,4,8) ";
            // The picker shows TraderName and stores TraderID; filtering a DataView leaves the
            // cached Trader table itself untouched.
            DataBinder.BindingLookupEditDataSource(this.txtCustomer, traderDataSource, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(this.ColTrader.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            // Maps each row's OrderHeader value to its OrderType text, matching the column's
            // FieldName.
            DataBinder.BindingLookupEditDataSource(this.colOrderHeader.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.OrderType, "OrderType", "Header");

            // The range defaults to the first of the current month through today, so a query run
            // on the 15th covers the 1st to the 15th.
            DateTime firstDayOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            this.txt_DocDateFrom.DateTime = firstDayOfMonth;

            this.txt_DocDateTo.DateTime = DateTime.Today;

        }

        /// <summary>
        /// Opens Explorer with the exported file already selected. The path is added unquoted after
        /// "/select,", so a path containing a comma may be split.
        /// </summary>
        public void OpenSelect(string FileName)
        {
            string lpOperation = "Open";
            string lpFile = "explorer.exe";
            string lpParameters = "/e,/select," + FileName;
            string lpDirectory = "";
            // The window handle is cut down to 32 bits to fit the int parameter of this
            // declaration.
            ShellExecute(base.Handle.ToInt32(), ref lpOperation, ref lpFile, ref lpParameters, ref lpDirectory, 1);
        }

        /// <summary>
        /// The ANSI entry point with VBByRefStr marshalling passes each string by reference, so
        /// characters outside the system code page can be lost from the file path.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint="ShellExecuteA", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true)]
        private static extern int ShellExecute(int hwnd, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpOperation, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFile, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpParameters, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpDirectory, int nShowCmd);
        /// <summary>
        /// Authority value 0x20 is always reported as unauthorised on this screen, whatever the
        /// user's rights; every other value is decided by the base form.
        /// </summary>
        public override bool ButtonAuthorized(int authorityValue)
        {
            if (authorityValue == 0x20)
            {
                return false;
            }
            return base.ButtonAuthorized(authorityValue);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the component container only when it was created and disposal is explicit,
            // then lets the base form release its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel above the grid and builds the nine-column summary view. Rows
        /// sort by HappenDay ascending; footers sum Amount, PaidAmount, Balance and Integral and
        /// count OrderID, and group rows count records and subtotal Amount and Balance. The base
        /// form's panel, navigator and picture box are suspended and resumed here along with this
        /// form's controls, so every BeginInit must be matched by its EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.txtCustomer = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColHappenday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTrader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOrderHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditOrderHeader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ColAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlSummary.SuspendLayout();
            this.gcNavigator.BeginInit();
            this.gcNavigator.SuspendLayout();
            this.pictureBox1.BeginInit();
            this.panelControl4.BeginInit();
            this.panelControl4.SuspendLayout();
            this.txtCustomer.Properties.BeginInit();
            this.txt_DocDateTo.Properties.VistaTimeProperties.BeginInit();
            this.txt_DocDateTo.Properties.BeginInit();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.txt_DocDateFrom.Properties.VistaTimeProperties.BeginInit();
            this.txt_DocDateFrom.Properties.BeginInit();
            this.gcSummary.BeginInit();
            this.gvSummary.BeginInit();
            this.LookUpEditTrader.BeginInit();
            this.LookUpEditOrderHeader.BeginInit();
            this.LookUpEditFlagApp.BeginInit();
            base.SuspendLayout();
            this.pnlSummary.Controls.Add(this.gcSummary);
            this.pnlSummary.Controls.Add(this.panelControl4);
            this.lblPrompt.Size = new System.Drawing.Size(148, 14);
            this.lblPrompt.Text = "往来对帐(Account Check)";
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.txtCustomer);
            this.panelControl4.Controls.Add(this.btnEmpty);
            this.panelControl4.Controls.Add(this.btnQuery);
            this.panelControl4.Controls.Add(this.labelControl17);
            this.panelControl4.Controls.Add(this.txt_DocDateTo);
            this.panelControl4.Controls.Add(this.pictureBox2);
            this.panelControl4.Controls.Add(this.txt_DocDateFrom);
            this.panelControl4.Controls.Add(this.labelControl18);
            this.panelControl4.Controls.Add(this.labelControl19);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(938, 56);
            this.panelControl4.TabIndex = 19;
            EditorButton[] buttonArray1 = new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            this.txtCustomer.Location = new System.Drawing.Point(142, 5);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.AutoComplete = false;
            this.txtCustomer.Properties.Buttons.AddRange(buttonArray1);
            this.txtCustomer.Properties.NullText = "";
            this.txtCustomer.Properties.PopupFormSize = new System.Drawing.Size(280, 210);
            this.txtCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCustomer.Size = new System.Drawing.Size(285, 21);
            this.txtCustomer.TabIndex = 224;
            this.btnEmpty.Location = new System.Drawing.Point(515, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 44);
            this.btnEmpty.TabIndex = 6;
            this.btnEmpty.Text = "清空(&E)";
            this.btnEmpty.Click += new EventHandler(this.btnEmpty_Click);
            this.btnQuery.Location = new System.Drawing.Point(445, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.labelControl17.Location = new System.Drawing.Point(294, 30);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(24, 14);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "至：";
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(327, 29);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.txt_DocDateTo.Properties.MinValue = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 3;
            this.pictureBox2.Image = MemberModule.Properties.Resources.find50x50;
            this.pictureBox2.Location = new System.Drawing.Point(3, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            this.txt_DocDateFrom.EditValue = null;
            this.txt_DocDateFrom.Location = new System.Drawing.Point(142, 29);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.txt_DocDateFrom.Properties.MinValue = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 2;
            this.labelControl18.Location = new System.Drawing.Point(73, 30);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "交易日期：";
            this.labelControl19.Location = new System.Drawing.Point(73, 5);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "选择会员：";
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new RepositoryItem[] { this.LookUpEditFlagApp, this.LookUpEditTrader, this.LookUpEditOrderHeader });
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(938, 539);
            this.gcSummary.TabIndex = 20;
            this.gcSummary.ViewCollection.AddRange(new BaseView[] { this.gvSummary });
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new GridColumn[] { this.ColOrderID, this.ColHappenday, this.ColTrader, this.colOrderHeader, this.ColAmount, this.ColPaidAmount, this.ColBalance, this.ColIntegral, this.ColRemark });
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(SummaryItemType.Count, "OrderID", null, "包含{0}条明细记录"),
                new GridGroupSummaryItem(SummaryItemType.Sum, "Amount", null, "金额小计{0:c2}"),
                new GridGroupSummaryItem(SummaryItemType.Sum, "Balance", null, "欠款小计{0:c2}") });
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            this.gvSummary.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.ColHappenday, ColumnSortOrder.Ascending) });
            this.gvSummary.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gvSummary_CustomDrawCell);
            this.ColOrderID.Caption = "单据号码";
            this.ColOrderID.FieldName = "OrderID";
            this.ColOrderID.Name = "ColOrderID";
            this.ColOrderID.SummaryItem.DisplayFormat = "本期结存";
            this.ColOrderID.SummaryItem.SummaryType = SummaryItemType.Count;
            this.ColOrderID.Visible = true;
            this.ColOrderID.VisibleIndex = 0;
            this.ColOrderID.Width = 110;
            this.ColHappenday.Caption = "业务日期";
            this.ColHappenday.FieldName = "HappenDay";
            this.ColHappenday.Name = "ColHappenday";
            this.ColHappenday.Visible = true;
            this.ColHappenday.VisibleIndex = 3;
            this.ColHappenday.Width = 105;
            this.ColTrader.Caption = "来往单位";
            this.ColTrader.ColumnEdit = this.LookUpEditTrader;
            this.ColTrader.FieldName = "TraderID";
            this.ColTrader.Name = "ColTrader";
            this.ColTrader.Visible = true;
            this.ColTrader.VisibleIndex = 1;
            this.ColTrader.Width = 130;
            this.LookUpEditTrader.AutoHeight = false;
            EditorButton[] buttonArray2 = new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            this.LookUpEditTrader.Buttons.AddRange(buttonArray2);
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            this.colOrderHeader.Caption = "业务类型";
            this.colOrderHeader.ColumnEdit = this.LookUpEditOrderHeader;
            this.colOrderHeader.FieldName = "OrderHeader";
            this.colOrderHeader.Name = "colOrderHeader";
            this.colOrderHeader.Visible = true;
            this.colOrderHeader.VisibleIndex = 2;
            this.LookUpEditOrderHeader.AutoHeight = false;
            EditorButton[] buttonArray3 = new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            this.LookUpEditOrderHeader.Buttons.AddRange(buttonArray3);
            this.LookUpEditOrderHeader.Name = "LookUpEditOrderHeader";
            this.LookUpEditOrderHeader.NullText = "";
            this.ColAmount.Caption = "业务金额";
            this.ColAmount.FieldName = "Amount";
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.ColAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.ColAmount.Visible = true;
            this.ColAmount.VisibleIndex = 4;
            this.ColAmount.Width = 107;
            this.ColPaidAmount.Caption = "实收/实付";
            this.ColPaidAmount.FieldName = "PaidAmount";
            this.ColPaidAmount.Name = "ColPaidAmount";
            this.ColPaidAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.ColPaidAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.ColPaidAmount.Visible = true;
            this.ColPaidAmount.VisibleIndex = 5;
            this.ColPaidAmount.Width = 96;
            this.ColBalance.Caption = "欠款/余额";
            this.ColBalance.FieldName = "Balance";
            this.ColBalance.Name = "ColBalance";
            this.ColBalance.SummaryItem.DisplayFormat = "{0:c2}";
            this.ColBalance.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.ColBalance.Visible = true;
            this.ColBalance.VisibleIndex = 6;
            this.ColBalance.Width = 94;
            this.ColIntegral.Caption = "积分";
            this.ColIntegral.FieldName = "Integral";
            this.ColIntegral.Name = "ColIntegral";
            this.ColIntegral.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.ColIntegral.Visible = true;
            this.ColIntegral.VisibleIndex = 7;
            this.ColRemark.Caption = "备注";
            this.ColRemark.FieldName = "Remark";
            this.ColRemark.Name = "ColRemark";
            this.ColRemark.Visible = true;
            this.ColRemark.VisibleIndex = 8;
            this.ColRemark.Width = 156;
            this.LookUpEditFlagApp.AutoHeight = false;
            EditorButton[] buttonArray4 = new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            this.LookUpEditFlagApp.Buttons.AddRange(buttonArray4);
            this.LookUpEditFlagApp.Name = "LookUpEditFlagApp";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(938, 621);
            base.Name = "frmQueryCheckMember";
            this.Text = "会员交易对账单";
            base.Load += new EventHandler(this.frmQueryCheckMember_Load);
            this.pnlSummary.ResumeLayout(false);
            this.gcNavigator.EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            this.pictureBox1.EndInit();
            this.panelControl4.EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.txtCustomer.Properties.EndInit();
            this.txt_DocDateTo.Properties.VistaTimeProperties.EndInit();
            this.txt_DocDateTo.Properties.EndInit();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.txt_DocDateFrom.Properties.VistaTimeProperties.EndInit();
            this.txt_DocDateFrom.Properties.EndInit();
            this.gcSummary.EndInit();
            this.gvSummary.EndInit();
            this.LookUpEditTrader.EndInit();
            this.LookUpEditOrderHeader.EndInit();
            this.LookUpEditFlagApp.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
