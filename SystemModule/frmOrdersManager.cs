/*
 * Lists business documents and account documents together in one searchable grid, and opens any
 * listed document in its own module form. On Load, InitializeForm creates the business object and
 * grid wrapper, runs the base setup, wires grid events and fills each lookup editor from
 * DataDictCache. The query button builds one SQL text: a union of tb_Business and tb_Account rows,
 * narrowed by the search panel and by which main-menu items are enabled. The result is then bound
 * to the grid. A double-click maps the row's two-letter order type to a module form, passes it the
 * document key, and uses the same menu names HasAuthority checks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Common;
using Library;
using Business;
using Models;
using Core;
using Core.Interfaces;
using Core.DAL_Base;

namespace SystemModule
{
	/// <summary>
	/// 业务单据管理
	/// </summary>
	public class frmOrdersManager : frmBaseBusinessFormForQuery
	{
		private System.Data.DataTable tempTable;		
        /// <summary>
        /// Search panel docked above the grid that holds the filter editors and buttons. It is also
        /// handed to BindingSummarySearchPanel together with the query and clear buttons.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        /// <summary>
        /// Upper date bound. The designer sets MinValue to the first day of 2000, and an empty
        /// editor leaves the bound out of the query.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit docDateTo;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.DateEdit docDateFrom;
        /// <summary>
        /// Free-text document number filter, matched as a substring of OrderID.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit docNoFrom;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colTrader;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDay;
        /// <summary>
        /// For account rows this holds the business document whose WarehouseID the query borrows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colConnectedID;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        /// <summary>
        /// Hidden diagnostic button; its click writes the count of loaded modules into its own
        /// caption.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditOrderType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        /// <summary>
        /// Bound to the WarehouseID field; the lookup editor turns the ID into a warehouse name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseID;
        /// <summary>
        /// Trader filter. A null EditValue means no trader condition is added; its NullText is
        /// empty.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtTrader;
        /// <summary>
        /// Its NullText placeholder shows when a row's TraderID is null or matches no lookup row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        private System.Windows.Forms.Label lab_SupplierID;
        private System.Windows.Forms.Label lab_DocNo;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label lab_DocDateTo;
        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so Dispose finds it null unless
        /// something else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls only; lookup sources, grid events and the business object wait for
		/// the Load event.
		/// </summary>
		public frmOrdersManager()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}


		/// <summary>
		/// Wired to Load in InitializeComponent, so setup runs once per form instance after
		/// construction.
		/// </summary>
		private void frmOrdersManager_Load(object sender, System.EventArgs e)
		{
			InitializeForm();
		}

		/// <summary>
		/// Builds the business object and grid wrapper, lets the base form finish its setup, then
		/// attaches grid handlers and fills every lookup editor from the shared dictionary cache.
		/// </summary>
		protected override void InitializeForm()
		{
            // _BLL supplies KeyFieldName, which the double-click handler uses to read the document
            // number.
            _BLL = new bllBusiness(base.Name, 0);

			// Wraps gvSummary. The double-click handler reads the focused row through this
			// wrapper, not through gvSummary directly.
			_SummaryView = new DevGridView(gvSummary);
			
			base.InitializeForm();

			// Handlers are attached after base.InitializeForm has run with _SummaryView already
			// set.
			gvSummary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSummary_FocusedRowChanged);
            // GridMovetor draws the row indicator; the designer sets IndicatorWidth to 30 to give
            // it room.
            gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridMovetor.gvDetail_CustomDrawRowIndicator);

            // Lets the user customize gvSummary's layout through the shared grid customizing form.
            frmGridCustomize.RegisterGrid(gvSummary);
			DevStyle.SetGridControlLayout(gcSummary);
			DevStyle.SetSummaryGridViewLayout(this.gvSummary);
            // btnQuery's Click is also wired directly to btnQuery_Click in InitializeComponent.
            base.BindingSummarySearchPanel(btnQuery,btnEmpty,gcFindGroup);
            gvSummary.DoubleClick += new EventHandler(OnGridViewDoubleClick);
            // Row colouring comes from GridMovetor, shared with other grids.
            gvSummary.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(GridMovetor.gvSummary_RowStyle);

            #region 绑定查询条件

            // One lookup holds both warehouse and trader IDs under TraderID/TraderName. The grid's
            // TraderID column then shows a name whichever kind of ID a row holds.
            System.Data.DataTable traderLookup = new System.Data.DataTable();
            // These column names must match the display and value member names passed to the
            // binder below.
            traderLookup.Columns.Add("TraderID", typeof(string));
            traderLookup.Columns.Add("TraderName", typeof(string));

            // Warehouses are added first, then traders. An empty cache table simply adds no rows.
            for (int i = 0; i < DataDictCache.Cache.Warehouse.Rows.Count; i++)
            {
                traderLookup.Rows.Add(DataDictCache.Cache.Warehouse.Rows[i]["WarehouseID"].ToString(),
                                    DataDictCache.Cache.Warehouse.Rows[i]["WarehouseName"].ToString());
            }

            for (int i = 0; i < DataDictCache.Cache.Trader.Rows.Count; i++)
            {
                traderLookup.Rows.Add(DataDictCache.Cache.Trader.Rows[i]["TraderID"].ToString(),
                                    DataDictCache.Cache.Trader.Rows[i]["TraderName"].ToString());
            }
            
            // The column's editor must be a RepositoryItemLookUpEdit; any other editor makes the
            // cast null.
            DataBinder.BindingLookupEditDataSource(this.colTrader.ColumnEdit as RepositoryItemLookUpEdit, traderLookup, "TraderName", "TraderID");

            // Shows the FlagState text for each row's AppFlag value.
            DataBinder.BindingLookupEditDataSource(this.colFlagApp.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            // The warehouse column shows names for WarehouseID, which for account rows comes from
            // the joined business document.
            DataBinder.BindingLookupEditDataSource(this.colWarehouseName.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            // The filter box lists traders only. Its value is compared against TraderID in the
            // query.
            DataBinder.BindingLookupEditDataSource(this.txtTrader, DataDictCache.Cache.Trader, "TraderName", "TraderID");

            // The approver and creator columns both resolve IDs against the same MyUser table.
            DataBinder.BindingLookupEditDataSource(this.colAppUser.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(this.colCreatedBy.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            // The operator column holds PersonID, so it uses the Person table rather than MyUser.
            DataBinder.BindingLookupEditDataSource(this.colOperator.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Person, "PersonName", "PersonID");
            // Order types are keyed by Header, which must match the two-letter OrderType prefix
            // for a name to show.
            DataBinder.BindingLookupEditDataSource(this.colOrderType.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.OrderType, "OrderType", "Header");

            #endregion
            
        }

        /// <summary>
        /// Virtual, so a derived form can replace how a double-clicked row is opened. The focused
        /// row is read twice: once for the type, once for the key.
        /// </summary>
        protected virtual void OnGridViewDoubleClick(object sender, EventArgs e)
        {
            // Any exception in this handler is swallowed by the empty catch, so the user gets no
            // message.
            try
            {
                // Reads the two-letter type of the focused row, which the query builds from the
                // OrderID prefix.
                string strOrderType = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle)["OrderType"].ToString();

                // Without the dongle only EI and DO documents may be opened. Every other type
                // stops here with a message.
                if (!(Common.Globals.IsEffectDog || strOrderType == "EI" || strOrderType == "DO"))
                {
                    // The Hand icon marks this as a stop; the return keeps any form from opening.
                    XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n服务热线：555-0100 ，555-0101 ，QQ：10000\n淘宝店铺：shop.example", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // An order type matched by none of the branches leaves frm null.
                Form frm = null;

                // The second argument is the menu item name that HasAuthority checks for the same
                // prefix. Keep both lists in step when a type is added.
                if (strOrderType == "EI")
                {
                    #region 入库单
                    // OpenChildForm takes the full type name, the menu item name and an extra
                    // string argument. For example, an EI row opens PurchaseModule.frmBusinessEI
                    // under menuItemStockIn, the same name that hides EI rows in the query.
                    frm = MdiTools.OpenChildForm("PurchaseModule.frmBusinessEI", "menuItemStockIn", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "ER")
                {
                    #region 入库退货
                    frm = MdiTools.OpenChildForm("PurchaseModule.frmBusinessER", "menuItemStockBuyBack", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "PO")
                {
                    #region 采购订单
                    frm = MdiTools.OpenChildForm("PurchaseModule.frmBusinessPO", "menuPurchaseOrder", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "DO")
                {
                    #region 出库单
                    frm = MdiTools.OpenChildForm("SalesModule.frmBusinessDO", "menuItemStockOut", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "DR")
                {
                    #region 出库退货
                    frm = MdiTools.OpenChildForm("SalesModule.frmBusinessDR", "menuItemStockSaleBack", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "RP")
                {
                    #region 维修单
                    // RP has no matching authority filter in btnQuery_Click, so repair rows stay
                    // listed whatever the menu state.
                    frm = MdiTools.OpenChildForm("SalesModule.frmBusinessRP", "menuItemRepair", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "SO")
                {
                    #region 销售订单
                    frm = MdiTools.OpenChildForm("SalesModule.frmBusinessSO", "menuSalesOrder", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "EX")
                {
                    #region 换货单
                    // EX opens a form from the member module, and, like RP, it has no authority
                    // filter in the query.
                    frm = MdiTools.OpenChildForm("MemberModule.frmMemberExchange", "menuItemExchange", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "AI")
                {
                    #region 调整入库单
                    frm = MdiTools.OpenChildForm("InventoryModule.frmBusinessAI", "menuItemAdjustIn", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "AO")
                {
                    #region 调整出库单
                    frm = MdiTools.OpenChildForm("InventoryModule.frmBusinessAO", "menuItemAdjustOut", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "CS")
                {
                    #region 库存盘点单
                    frm = MdiTools.OpenChildForm("InventoryModule.frmBusinessCS", "menuItemCheck", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "IA")
                {
                    #region 库存调整单
                    frm = MdiTools.OpenChildForm("InventoryModule.frmBusinessIA", "menuItemAdj", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "AS")
                {
                    #region 组装拆卸单
                    frm = MdiTools.OpenChildForm("InventoryModule.frmBusinessAS", "menuItemAssembleSplit", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "OP")
                {
                    #region 其他日常开支
                    frm = MdiTools.OpenChildForm("AccountModule.frmAccountOtherPay", "menuDailyPay", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "OR")
                {
                    #region 其他日常收入
                    frm = MdiTools.OpenChildForm("AccountModule.frmAccountOtherReceive", "menuDailyGet", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "AP")
                {
                    #region 应付款
                    frm = MdiTools.OpenChildForm("AccountModule.frmAccountPay", "menuPayMoney", "参数打开，备用");
                    #endregion
                }
                else if (strOrderType == "AR")
                {
                    #region 应收款
                    frm = MdiTools.OpenChildForm("AccountModule.frmAccountReceive", "menuGetMoney", "参数打开，备用");
                    #endregion
                }

                // The key comes from _BLL.KeyFieldName and is passed to the opened form. That form
                // is cast to IBusinessSupportable to load the document.
                string strDocNo = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle)[_BLL.KeyFieldName].ToString();
               
                (frm as IBusinessSupportable).ShowBusiness(strDocNo);
            }
            catch { }
        }

		/// <summary>
		/// Builds the query as one SQL string. The union is wrapped in a derived table T, so each
		/// filter below applies to business and account rows alike.
		/// </summary>
		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// All user values are concatenated into this text; no command parameters are used.
			StringBuilder stbSql = new StringBuilder();	
			stbSql.Append("  select * from ");
            stbSql.Append("(");
            // The type column is the first two characters of OrderID. The double-click switch and
            // the authority filters below both rely on this prefix.
            stbSql.Append("SELECT tb_Business.OrderID, SUBSTRING(tb_Business.OrderID, 1, 2)  AS OrderType, tb_Business.TraderID, tb_Business.WarehouseID,  tb_Business.ConnectedID, tb_Business.PersonID, tb_Business.Qty,  tb_Business.Amount, tb_Business.Remark, tb_Business.AppFlag,  tb_Business.AppUser, tb_Business.HappenDay, tb_Business.AppDate,  tb_Business.CreationDate, tb_Business.CreatedBy,TraderName ");
            // The left join keeps business rows that have no trader; their TraderName comes back
            // NULL.
            stbSql.Append("FROM tb_Business LEFT OUTER JOIN tb_Trader ON tb_Business.TraderID = tb_Trader.TraderID ");
            stbSql.Append("UNION ALL ");
            // Account rows have no warehouse of their own, so they take WarehouseID from the
            // business document named in ConnectedID. Qty is NULL for them, so the footer Qty sum
            // counts only business rows. Both SELECTs must keep the same column count and order
            // for UNION ALL.
            stbSql.Append("SELECT tb_Account.OrderID, SUBSTRING(tb_Account.OrderID, 1, 2) AS OrderType,  tb_Account.TraderID, tb_Business.WarehouseID,  tb_Account.ConnectedID, tb_Account.PersonID, NULL AS Qty,  tb_Account.Amount, tb_Account.Remark, tb_Account.AppFlag,   tb_Account.AppUser, tb_Account.HappenDay, tb_Account.AppDate,  tb_Account.CreationDate, tb_Account.CreatedBy,   tb_Trader_1.TraderName ");
            // The right join keeps every account row even with no trader. The left join to
            // tb_Business leaves WarehouseID NULL when ConnectedID matches no business OrderID.
            stbSql.Append("FROM tb_Trader tb_Trader_1 RIGHT OUTER JOIN tb_Account ON  tb_Trader_1.TraderID = tb_Account.TraderID LEFT OUTER JOIN tb_Business ON tb_Account.ConnectedID = tb_Business.OrderID ");
            // The constant true condition lets every filter below start with " and", whichever of
            // them are present.
            stbSql.Append(") T where  1=1  ");

			// Quotes are doubled so the typed text stays inside the SQL literal. The match is a
			// substring anywhere in OrderID, not a prefix.
			if(docNoFrom.Text!=string.Empty)stbSql.Append(" and OrderID like '%"+docNoFrom.Text.Replace("'", "''") + "%'");
            // Exact match on the selected trader's ID, unlike the substring match on the document
            // number.
            if (txtTrader.EditValue != null) stbSql.Append(" and TraderID='" + txtTrader.EditValue.ToString().Replace("'", "''") + "'");
			// Style 112 turns HappenDay into a yyyymmdd string with no time part. Equal-length
			// digit strings sort like dates, and a document at any hour on the To day still
			// matches. An empty date editor reports DateTime.MinValue, so that bound is skipped.
			if(docDateFrom.DateTime>DateTime.MinValue) stbSql.Append(" and Convert(varchar,HappenDay,112) >='" + ConvertEx.ToCharYYYYMMDD(docDateFrom.DateTime) +"'");
			// When both bounds are set and From is later than To, no row can satisfy both
			// conditions and the grid comes back empty.
			if(docDateTo.DateTime>DateTime.MinValue) stbSql.Append(" and Convert(varchar,HappenDay,112) <='" + ConvertEx.ToCharYYYYMMDD(docDateTo.DateTime) +"'");

            // Each prefix is hidden when its menu item is missing or disabled. These menu names
            // must stay the same as the ones the double-click handler opens for the same prefix.
            if (!HasAuthority("menuItemStockIn")) stbSql.Append(" and OrderID not like 'EI%'");
            if (!HasAuthority("menuItemStockBuyBack")) stbSql.Append(" and OrderID not like 'ER%'");
            if (!HasAuthority("menuPurchaseOrder")) stbSql.Append(" and OrderID not like 'PO%'");
            if (!HasAuthority("menuItemStockOut")) stbSql.Append(" and OrderID not like 'DO%'");
            if (!HasAuthority("menuItemStockSaleBack")) stbSql.Append(" and OrderID not like 'DR%'");
            if (!HasAuthority("menuSalesOrder")) stbSql.Append(" and OrderID not like 'SO%'");
            if (!HasAuthority("menuItemAdjustIn")) stbSql.Append(" and OrderID not like 'AI%'");
            if (!HasAuthority("menuItemAdjustOut")) stbSql.Append(" and OrderID not like 'AO%'");
            if (!HasAuthority("menuItemCheck")) stbSql.Append(" and OrderID not like 'CS%'");
            if (!HasAuthority("menuItemAdj")) stbSql.Append(" and OrderID not like 'IA%'");
            if (!HasAuthority("menuItemAssembleSplit")) stbSql.Append(" and OrderID not like 'AS%'");
            if (!HasAuthority("menuDailyPay")) stbSql.Append(" and OrderID not like 'OP%'");
            if (!HasAuthority("menuDailyGet")) stbSql.Append(" and OrderID not like 'OR%'");
            if (!HasAuthority("menuPayMoney")) stbSql.Append(" and OrderID not like 'AP%'");
            if (!HasAuthority("menuGetMoney")) stbSql.Append(" and OrderID not like 'AR%'");

            // SqlBuilder wraps the finished text into a command object; the text is not changed
            // afterwards.
            SqlCommandBase sqlComBase = SqlBuilder.BuildSqlCommandBase(stbSql.ToString());

            // The rows are loaded under the table name vw_ordersmanager and then bound to the
            // summary grid.
            DataTable table = DataProvider.Instance.GetTable(sqlComBase.SqlCommand, "vw_ordersmanager");

            // The base form's binder puts the table into the summary grid, replacing the previous
            // result.
            DoBindingSummaryGrid(table);
		}

        /// <summary>
        /// Finds the first item with this name anywhere in the main menu tree. A missing item
        /// counts the same as a disabled one. This needs the MDI parent to implement IMdiForm, or
        /// the cast yields null.
        /// </summary>
        private bool HasAuthority(string menuName)
        {
            // Submenu items are searched too (FindItems: Mono's Items.Find(name, true) does not look
            // into drop-down items).
            ToolStripItem[] items = FindItems((this.MdiParent as IMdiForm).MainMenu.Items, menuName);
            // FindItems returns an empty array, never null, when nothing matches, so that case
            // reaches the final false.
            if (items != null && items.Length != 0)
            {
                // Only the first match counts. A later item with the same name, enabled or not, is
                // ignored.
                if (items[0].Enabled == false) return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Depth-first search that returns every item with this name in menu order. Each item is
        /// checked before its own submenu, and the recursion goes as deep as the menu tree.
        /// </summary>
        private static ToolStripItem[] FindItems(ToolStripItemCollection items, string menuName)
        {
            System.Collections.Generic.List<ToolStripItem> found = new System.Collections.Generic.List<ToolStripItem>();
            foreach (ToolStripItem item in items)
            {
                if (item.Name == menuName) found.Add(item);
                // Menu items with submenus derive from ToolStripDropDownItem, so their
                // DropDownItems are searched in turn.
                if (item is ToolStripDropDownItem) found.AddRange(FindItems(((ToolStripDropDownItem)item).DropDownItems, menuName));
            }
            return found.ToArray();
        }

        /// <summary>
        /// Runs only if the hidden button is made visible.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // This shows how many modules loaded successfully. The button is created hidden.
            button2.Text = MdiTools._ModuleManager.ModulesLoadSucceed.Count.ToString();
        }
        
        #region 多语言
        /// <summary>
        /// Each text is looked up by the control's Name in the current language. The base runs
        /// first so its own controls are set before these.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            this.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name);
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);

            lab_DocNo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_DocNo.Name);
            lab_SupplierID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_SupplierID.Name);
            lab_DocDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_DocDateFrom.Name);
            lab_DocDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_DocDateTo.Name);

            // The prompt text is keyed by form name plus control name, unlike the other labels,
            // which use the control name alone.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            // Grid column captions are translated last, after the labels and buttons.
            LanguageProvider.SetLanToGrid(gvSummary);
        }
        #endregion
        
        #region InitializeComponent
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit Dispose call releases the component container; the base then
            // releases the rest.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txtTrader = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.button2 = new System.Windows.Forms.Button();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.docDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.docDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.docNoFrom = new DevExpress.XtraEditors.TextEdit();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTrader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHappenDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpOperator = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCreatedBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAppUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_SupplierID = new System.Windows.Forms.Label();
            this.lab_DocNo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.gcSummary);
            this.pnlSummary.Controls.Add(this.gcFindGroup);
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindGroup.Controls.Add(this.lab_SupplierID);
            this.gcFindGroup.Controls.Add(this.lab_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txtTrader);
            this.gcFindGroup.Controls.Add(this.button2);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.docDateTo);
            this.gcFindGroup.Controls.Add(this.pictureBox2);
            this.gcFindGroup.Controls.Add(this.docDateFrom);
            this.gcFindGroup.Controls.Add(this.docNoFrom);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(938, 56);
            this.gcFindGroup.TabIndex = 19;
            // 
            // txtTrader
            // 
            this.txtTrader.Location = new System.Drawing.Point(142, 29);
            this.txtTrader.Name = "txtTrader";
            this.txtTrader.Properties.AutoComplete = false;
            this.txtTrader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTrader.Properties.NullText = "";
            this.txtTrader.Properties.PopupFormSize = new System.Drawing.Size(280, 210);
            this.txtTrader.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtTrader.Size = new System.Drawing.Size(100, 21);
            this.txtTrader.TabIndex = 228;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(701, 18);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(76, 32);
            this.button2.TabIndex = 203;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(515, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 44);
            this.btnEmpty.TabIndex = 6;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(445, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // docDateTo
            // 
            this.docDateTo.EditValue = null;
            this.docDateTo.Location = new System.Drawing.Point(327, 29);
            this.docDateTo.Name = "docDateTo";
            this.docDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.docDateTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.docDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.docDateTo.Size = new System.Drawing.Size(100, 21);
            this.docDateTo.TabIndex = 3;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SystemModule.Properties.Resources.find50x50;
            this.pictureBox2.Location = new System.Drawing.Point(3, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // docDateFrom
            // 
            this.docDateFrom.EditValue = null;
            this.docDateFrom.Location = new System.Drawing.Point(327, 5);
            this.docDateFrom.Name = "docDateFrom";
            this.docDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.docDateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.docDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.docDateFrom.Size = new System.Drawing.Size(100, 21);
            this.docDateFrom.TabIndex = 2;
            // 
            // docNoFrom
            // 
            this.docNoFrom.Location = new System.Drawing.Point(142, 5);
            this.docNoFrom.Name = "docNoFrom";
            this.docNoFrom.Size = new System.Drawing.Size(100, 21);
            this.docNoFrom.TabIndex = 0;
            // 
            // gcSummary
            // 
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
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditFlagApp,
            this.LookUpEditOrderType,
            this.LookUpEditAppUser,
            this.LookUpEditCreatedBy,
            this.LookUpOperator,
            this.LookUpEditWarehouseID,
            this.LookUpEditTrader});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(938, 539);
            this.gcSummary.TabIndex = 20;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colOrderType,
            this.colWarehouseName,
            this.colTrader,
            this.colHappenDay,
            this.colOperator,
            this.colQty,
            this.colAmount,
            this.colCreatedBy,
            this.colCreationDate,
            this.colFlagApp,
            this.colAppUser,
            this.colAppDate,
            this.colConnectedID,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "订单编号";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.SummaryItem.DisplayFormat = "记录：{0}";
            this.colOrderID.SummaryItem.FieldName = "OrderNo";
            this.colOrderID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 96;
            // 
            // colOrderType
            // 
            this.colOrderType.Caption = "单据类型";
            this.colOrderType.ColumnEdit = this.LookUpEditOrderType;
            this.colOrderType.FieldName = "OrderType";
            this.colOrderType.Name = "colOrderType";
            this.colOrderType.Visible = true;
            this.colOrderType.VisibleIndex = 1;
            // 
            // LookUpEditOrderType
            // 
            this.LookUpEditOrderType.AutoHeight = false;
            this.LookUpEditOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditOrderType.Name = "LookUpEditOrderType";
            this.LookUpEditOrderType.NullText = "";
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "仓库名称";
            this.colWarehouseName.ColumnEdit = this.LookUpEditWarehouseID;
            this.colWarehouseName.FieldName = "WarehouseID";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 2;
            this.colWarehouseName.Width = 100;
            // 
            // LookUpEditWarehouseID
            // 
            this.LookUpEditWarehouseID.AutoHeight = false;
            this.LookUpEditWarehouseID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouseID.Name = "LookUpEditWarehouseID";
            this.LookUpEditWarehouseID.NullText = "";
            // 
            // colTrader
            // 
            this.colTrader.Caption = "来往单位";
            this.colTrader.ColumnEdit = this.LookUpEditTrader;
            this.colTrader.FieldName = "TraderID";
            this.colTrader.Name = "colTrader";
            this.colTrader.Visible = true;
            this.colTrader.VisibleIndex = 3;
            this.colTrader.Width = 150;
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.AutoHeight = false;
            this.LookUpEditTrader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "<未记名>";
            // 
            // colHappenDay
            // 
            this.colHappenDay.Caption = "业务日期";
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 4;
            // 
            // colOperator
            // 
            this.colOperator.Caption = "经办人";
            this.colOperator.ColumnEdit = this.LookUpOperator;
            this.colOperator.FieldName = "PersonID";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 5;
            // 
            // LookUpOperator
            // 
            this.LookUpOperator.AutoHeight = false;
            this.LookUpOperator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpOperator.Name = "LookUpOperator";
            this.LookUpOperator.NullText = "";
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 6;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "制单人";
            this.colCreatedBy.ColumnEdit = this.LookUpEditCreatedBy;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 11;
            // 
            // LookUpEditCreatedBy
            // 
            this.LookUpEditCreatedBy.AutoHeight = false;
            this.LookUpEditCreatedBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCreatedBy.Name = "LookUpEditCreatedBy";
            this.LookUpEditCreatedBy.NullText = "";
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "制单日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 12;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 8;
            // 
            // LookUpEditFlagApp
            // 
            this.LookUpEditFlagApp.AutoHeight = false;
            this.LookUpEditFlagApp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditFlagApp.Name = "LookUpEditFlagApp";
            this.LookUpEditFlagApp.NullText = "";
            // 
            // colAppUser
            // 
            this.colAppUser.Caption = "审批人";
            this.colAppUser.ColumnEdit = this.LookUpEditAppUser;
            this.colAppUser.FieldName = "AppUser";
            this.colAppUser.Name = "colAppUser";
            this.colAppUser.Visible = true;
            this.colAppUser.VisibleIndex = 9;
            // 
            // LookUpEditAppUser
            // 
            this.LookUpEditAppUser.AutoHeight = false;
            this.LookUpEditAppUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditAppUser.Name = "LookUpEditAppUser";
            this.LookUpEditAppUser.NullText = "";
            // 
            // colAppDate
            // 
            this.colAppDate.Caption = "审批日期";
            this.colAppDate.FieldName = "AppDate";
            this.colAppDate.Name = "colAppDate";
            this.colAppDate.Visible = true;
            this.colAppDate.VisibleIndex = 10;
            // 
            // colConnectedID
            // 
            this.colConnectedID.Caption = "引用单据";
            this.colConnectedID.FieldName = "ConnectedID";
            this.colConnectedID.Name = "colConnectedID";
            this.colConnectedID.Visible = true;
            this.colConnectedID.VisibleIndex = 13;
            this.colConnectedID.Width = 98;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            this.colRemark.Width = 229;
            // 
            // lab_SupplierID
            // 
            this.lab_SupplierID.Location = new System.Drawing.Point(69, 33);
            this.lab_SupplierID.Name = "lab_SupplierID";
            this.lab_SupplierID.Size = new System.Drawing.Size(67, 14);
            this.lab_SupplierID.TabIndex = 282;
            this.lab_SupplierID.Text = "供应商:";
            this.lab_SupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocNo
            // 
            this.lab_DocNo.Location = new System.Drawing.Point(69, 10);
            this.lab_DocNo.Name = "lab_DocNo";
            this.lab_DocNo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocNo.TabIndex = 281;
            this.lab_DocNo.Text = "付款单号:";
            this.lab_DocNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(254, 12);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 280;
            this.lab_DocDateFrom.Text = "付款日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(254, 35);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 279;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmOrdersManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmOrdersManager";
            this.Text = "单据管理";
            this.Load += new System.EventHandler(this.frmOrdersManager_Load);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
        #endregion
	}
}
