/*
 * Maintains goods records on a screen built on frmBaseDataDictionary: a summary tab with a search
 * panel and grid, and a detail tab whose editors are bound to a one-row DataTable. On load,
 * InitializeForm fills the base-class fields (summary view, key editor, detail group, a bllGoods
 * instance) and binds lookups and dropdowns from DataDictCache before the base initialisation
 * runs. A query goes through bllGoods with the attribute fixed to "Goods"; the BLL fills its
 * SummaryTable, and the grid is bound to it. On save, ValidatingData checks required fields, a
 * duplicate code and a duplicate barcode before the base save, and DoSave then remembers new
 * colour, unit and brand values. Excel import maps sheet headers to grid field names and adds
 * default columns before handing the table to the BLL, while the image buttons write photo bytes
 * straight into the first row of the BLL's bound table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Business;
using Common;
using Core.Interfaces;
using DataDictionary.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Library;
using Library.UserControls;
using Models;
using System.Data;

namespace DataDictionary
{
    /// <summary>
    /// 商品资料档案
    /// </summary>
    public class frmGoods : frmBaseDataDictionary
    {
        #region 相关控件

        /// <summary>
        /// The designer gives this column a Count summary with the format "总计:{0}", so the grid
        /// footer shows how many goods rows are listed.
        /// </summary>
        private GridColumn colGoodsName;

        private GridColumn colSupplier;
        /// <summary>
        /// The designer binds this column to the TagPrice field.
        /// </summary>
        private GridColumn colSellPrice;

        /// <summary>
        /// Hosts gvSummary and registers the category and supplier repository lookups, so grid
        /// cells for those columns show names instead of IDs.
        /// </summary>
        private GridControl gcSummary;

        /// <summary>
        /// 产品数据表格代理对象
        /// </summary>
        private GridView gvSummary;

        #endregion 相关控件

        #region 格式定义

        /// <summary>
        /// Becomes _ActiveEditor in InitializeForm; ValidatingData rejects an empty name.
        /// </summary>
        private TextEdit txtGoodsName;
        /// <summary>
        /// Becomes _KeyEditor; its text is the code checked for duplicates on add and is passed as
        /// the record's own ID when checking barcodes.
        /// </summary>
        private TextEdit txtGoodsID;
        private TextEdit txtTagPrice;
        /// <summary>
        /// Handed to the base class as _DetailGroupControl; it holds every detail editor bound in
        /// DoBindingSummaryEditor.
        /// </summary>
        private GroupControl gcDetailEditor;
        /// <summary>
        /// Passed to BindingSummarySearchPanel together with the query and clear buttons and the
        /// keyword editor.
        /// </summary>
        private PanelControl gcFindGroup;
        private SimpleButton btnEmpty;
        private SimpleButton btnQuery;
        private global::System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Optional. When filled during add or edit, its trimmed text must not belong to another
        /// goods record.
        /// </summary>
        private TextEdit txtBarcode;
        private TextEdit txtSpecifications;
        private global::DevExpress.XtraGrid.Columns.GridColumn colSpecifications;
        private global::DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private TextEdit txtPinYin;
        private global::DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Its popup is grouped by the ParentId column of the category table, and it edits
        /// CategoryId.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtGoodsCategory;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCategoryID;
        /// <summary>
        /// Grid repository editor that shows CategoryName for the CategoryId value in the summary
        /// grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditcolCategory;
        private PanelControl panelControl1;
        /// <summary>
        /// Shows the image decoded from the PhotoImg bytes of the bound row; the image buttons
        /// replace both the picture and those bytes.
        /// </summary>
        private PictureEdit picPhoto;
        private SimpleButton simpleButton1;
        private SimpleButton btnClearImage;
        private SimpleButton btnLoadImage;
        private PanelControl panelControl2;
        private LabelControl labelControl13;
        private global::System.Windows.Forms.PictureBox pictureBox4;
        private global::System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtAgvInPrice;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private global::System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        /// <summary>
        /// Hidden in the designer, but still bound to the Supplier field and given only the traders
        /// that pass the TraderGrade filter.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtSupplier;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditSupplier;
        /// <summary>
        /// Bound to PurchasePrice. InitializeForm masks it with '*' for users without cost-price
        /// rights.
        /// </summary>
        private TextEdit txtPurchasePrice;
        private global::DevExpress.XtraGrid.Columns.GridColumn colPurchasePrice;
        /// <summary>
        /// Its items start as the Unit values found in the cached goods table. DoSave adds any new
        /// trimmed value.
        /// </summary>
        private ComboBoxEdit cmbUnit;
        private global::DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private TextEdit txtWholeSalePrice;
        private global::DevExpress.XtraGrid.Columns.GridColumn colWholeSalePrice;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        /// <summary>
        /// Bound through its EditValue to AttributeCodes. ValidatingData asserts it is not null,
        /// DoAdd presets "Goods", and it is enabled only in add or edit mode.
        /// </summary>
        private ucCheckedListBoxBinding ucCusAttributes;
        private MemoEdit txtRemark;
        /// <summary>
        /// Hidden lookup over the product attributes. Its EditValue, fixed to "Goods", is the
        /// attribute filter passed to the summary query.
        /// </summary>
        private LookUpEdit txt_Attr;
        private LabelControl labTraderType;
        private GridColumn colGoodsID;
        private LabelControl labelControl10;
        /// <summary>
        /// Same remembered-value behaviour as cmbUnit, for the Color field.
        /// </summary>
        private ComboBoxEdit txtColor;
        private global::DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Same remembered-value behaviour as cmbUnit, for the Brand field.
        /// </summary>
        private ComboBoxEdit txtBrand;
        private GridColumn colBrand;

        #endregion 格式定义
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmGoods()
        {
            // Only creates and lays out the controls; binding and lookups wait for the Load event,
            // because InitializeForm reads cached data and the current user.
            InitializeComponent();
        }

        #region 初始化对象

        /// <summary>
        /// 当前窗体被加载时的回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoods_Load(object sender, EventArgs e)
        {
            // Runs once when the form loads, after every designer control exists.
            InitializeForm();
        }

        /// <summary>
        /// 初始界面
        /// </summary>
        protected override void InitializeForm()
        {
            // These five assignments supply the base class with the grid wrapper, the focus
            // editor, the key editor, the detail container and the business object it drives.
            _SummaryView = new DevGridView(gvSummary);
            _ActiveEditor = txtGoodsName;
            _KeyEditor = txtGoodsID;
            _DetailGroupControl = gcDetailEditor;
            // Later methods cast _BLL back to bllGoods to reach CheckNoExists,
            // CheckOtherFieldsExists and GetSummaryDataByAttributeCodes, so it must stay a
            // bllGoods.
            _BLL = new bllGoods();

            // Hooks the query and clear buttons and the keyword box into the base class's search
            // handling.
            base.BindingSummarySearchPanel(btnQuery, btnEmpty, txt_keyString, gcFindGroup);

            // The lookup helper takes the display field before the value field (name, code), while
            // the checked-list binding on the next line takes code then name.
            DataBinder.BindingLookupEditDataSource(txt_Attr, DataDictCache.Cache.ProductAttributes, "AttributeName", "AttributeCode");
            ucCusAttributes.BindingDataSource(DataDictCache.Cache.ProductAttributes, "AttributeCode", "AttributeName");

            //绑定商品类别
            DataBinder.BindingLookupEditDataSource(txtGoodsCategory, DataDictCache.Cache.GoodsCategory, "CategoryName", "CategoryID");
            // Group the category popup by ParentId so child categories are listed under their
            // parent. This only works after the lookup has been bound, because the ParentId column
            // comes from the bound table.
            txtGoodsCategory.Properties.View.Columns["ParentId"].GroupIndex = 0;
            // Expanding every group after setting GroupIndex keeps child categories visible when
            // the popup opens, so the user does not have to open each parent.
            this.txtGoodsCategory.Properties.View.ExpandAllGroups();
            // Hides the row indicator column in the category popup grid.
            txtGoodsCategory.Properties.View.OptionsView.ShowIndicator = false;

            //绑定供应商
            DataView dv = new DataView(DataDictCache.Cache.Trader);
            // Only traders with TraderGrade 1024 can be picked as a preset supplier here. The grid
            // lookup further down uses the whole Trader table, so any stored TraderID still shows
            // its name in the list.
            dv.RowFilter = " TraderGrade=1024  ";
            // The DataView is bound rather than the table itself, so the RowFilter decides which
            // traders the editor offers.
            DataBinder.BindingLookupEditDataSource(txtSupplier, dv, "TraderName", "TraderID");

            // Gives the summary grid's category column the same CategoryName/CategoryID mapping as
            // the detail editor.
            DataBinder.BindingLookupEditDataSource(LookUpEditcolCategory, DataDictCache.Cache.GoodsCategory, "CategoryName", "CategoryID");
            // This is bound to the unfiltered Trader table so that suppliers outside the editor's
            // filter still display by name instead of as a raw ID.
            DataBinder.BindingLookupEditDataSource(LookUpEditSupplier, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            //颜色
            DataBinder.LoadComboEditItem(txtColor, DataDictCache.Cache.Goods, tb_Goods.Color, false);
            //单位
            DataBinder.LoadComboEditItem(cmbUnit, DataDictCache.Cache.Goods, tb_Goods.Unit, false);
            //品牌
            DataBinder.LoadComboEditItem(txtBrand, DataDictCache.Cache.Goods, tb_Goods.Brand, false);

            //查询相应的商品种类
            txt_Attr.EditValue = "Goods";
            // Keep the attribute fixed to "Goods" so the query and new records always use that
            // attribute code and cannot be switched from this screen.
            txt_Attr.Enabled = false;

            // The purchase price editor is masked unless the user is an admin or has a
            // HasCostPriceAuthority value above zero. Only the detail editor is affected; the
            // summary grid column keeps its own settings.
            if (!Loginer.CurrentUser.IsAdmin() && Loginer.CurrentUser.HasCostPriceAuthority <= 0)//成本价码
            {
                // Only the display is masked. The value stays bound to PurchasePrice, so it is
                // still loaded and saved.
                txtPurchasePrice.Properties.PasswordChar = '*';
            }
            // The base initialisation runs after _SummaryView, _KeyEditor, _DetailGroupControl and
            // _BLL are assigned above, because it works with those fields.
            base.InitializeForm();
            // These handlers are attached after the base initialisation has finished setting up
            // the grid.
            gvSummary.FocusedRowChanged += gvSummary_FocusedRowChanged;
            // The designer sets IndicatorWidth to 30, which leaves room for whatever this handler
            // draws in the row indicator.
            gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
        }

        #endregion 初始化对象

        #region 重载增删改相关方法

        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns>返回BindingSource中填写的数据检查结果</returns>
        protected override bool ValidatingData()
        {
            // Required-field checks run in the order code, name, attributes, before any database
            // lookup below.
            Assertion.AssertEditorEmpty(txtGoodsID, "编号不能为空!", true);
            Assertion.AssertEditorEmpty(txtGoodsName, "名称不能为空!", true);
            Assertion.AssertObjectIsNull(ucCusAttributes, "产品类型不能为空!");

            // A single flag is reused for each check in turn, so its value means something
            // different after each reassignment.
            bool result = false;
            // The duplicate-code check runs only when adding. When editing, the record's own code
            // already exists and would be rejected.
            result = (_UpdateType == UpdateType.Add);
            if (result)
            {
                // A true result is treated as "code already taken": the warning is shown, focus
                // moves to the code box and validation fails.
                result = (_BLL as bllGoods).CheckNoExists(txtGoodsID.Text);
                if (result)
                {
                    Msg.Warning("编号已存在!");
                    txtGoodsID.Focus();
                    return false;
                }
            }

            // The barcode is optional; the duplicate check is skipped when the barcode is blank or
            // the form is not in add or edit mode.
            result = (IsAddOrEditMode && !string.IsNullOrEmpty(txtBarcode.Text));
            if (result) //判断条形码是否重复
            {
                // The current GoodsID is passed so the record's own barcode is not counted. The
                // call returns the GoodsID that already holds this barcode, or an empty string if
                // none does.
                string GoodsID = (_BLL as bllGoods).CheckOtherFieldsExists(txtGoodsID.Text, this.txtBarcode.Text.Trim(), tb_Goods.Barcode);
                // The result is read as the ID of the record that already holds the barcode. For
                // example, if barcode "6901" belongs to goods "A001" while editing "B002", the
                // call yields "A001", the length is 4 and the save is refused.
                result = (GoodsID.Length > 0);
                if (result)
                {
                    // The message names both the clashing barcode and the goods code that owns it.
                    Msg.Warning("条形码[" + this.txtBarcode.Text.Trim() + "]已存在，与商品编号[" + GoodsID + "]对应的条形码重复!\n(即使是相同商品，只要不同属性，其条形码也应不同。)");
                    txtBarcode.Focus();
                    return false;
                }
            }
            // Reached only when every check above has passed.
            return true;
        }

        /// <summary>
        /// 用空记录绑定相应的编辑界面
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                // With no table there is nothing to bind, so the editors keep their previous
                // bindings.
                if (summary == null) { return; }

                // Each editor is bound by its column constant to the same one-row table, so edits
                // go straight into that row.
                DataBinder.BindingTextEdit(txtGoodsID, summary, tb_Goods.GoodsID);
                DataBinder.BindingTextEdit(txtGoodsName, summary, tb_Goods.GoodsName);
                DataBinder.BindingTextEdit(txtTagPrice, summary, tb_Goods.TagPrice);
                DataBinder.BindingTextEdit(txtPurchasePrice, summary, tb_Goods.PurchasePrice);
                DataBinder.BindingTextEdit(txtWholeSalePrice, summary, tb_Goods.WholeSalePrice);
                // Hidden in the designer, but bound, so the StockDownWarning value is loaded and
                // saved with the record.
                DataBinder.BindingTextEdit(txtStockDownWarning, summary, tb_Goods.StockDownWarning);
                DataBinder.BindingTextEdit(txtRemark, summary, tb_Goods.Remark);
                // The supplier editor is bound as a text edit to the Supplier column, which stores
                // the TraderID value from its lookup.
                DataBinder.BindingTextEdit(txtSupplier, summary, tb_Goods.Supplier);

                // These check boxes store "Y" when checked, "N" when unchecked and "" when greyed,
                // according to the designer.
                DataBinder.BindingCheckEdit(chkInUse, summary, tb_Goods.InUse);
                DataBinder.BindingCheckEdit(chkIsExchange, summary, tb_Goods.IsExchange);

                //规格型号
                DataBinder.BindingTextEdit(txtSpecifications, summary, tb_Goods.Specifications);
                //产品品牌
                DataBinder.BindingTextEdit(txtBrand, summary, tb_Goods.Brand);
                //产品类别
                DataBinder.BindingTextEdit(txtGoodsCategory, summary, tb_Goods.CategoryId);
                //颜色
                DataBinder.BindingTextEdit(txtColor, summary, tb_Goods.Color);

                DataBinder.BindingTextEdit(txtBarcode, summary, tb_Goods.Barcode);

                DataBinder.BindingTextEdit(cmbUnit, summary, tb_Goods.Unit);

                DataBinder.BindingTextEdit(txtPinYin, summary, tb_Goods.PinYin);

                // The user control exposes no text property here, so its EditValue property is
                // bound to AttributeCodes by name.
                DataBinder.BindingControl(ucCusAttributes, summary, tb_Goods.AttributeCodes, "EditValue");

                // The table must hold at least one row; row 0 is the record being edited.
                DataRow dr = summary.Rows[0];
                // A DBNull photo is replaced with the empty-image bytes so the byte[] cast below
                // cannot fail. This writes into the row, so the record carries the empty image
                // from this point on.
                if (dr[tb_Trader.PhotoImg] == DBNull.Value)
                {
                    dr[tb_Trader.PhotoImg] = CImageLibrary.GetEmptyImageByte();
                }
                // The picture is rebuilt from the row's bytes each time the editor is bound, so it
                // always matches the stored photo.
                this.picPhoto.Image = CImageLibrary.FromBytes((byte[])dr[tb_Trader.PhotoImg]);
            }
            catch (Exception ex)
            {
                // Any binding or image error is shown to the user and not rethrown, so the editor
                // may be left partly bound.
                Msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 显示相关摘要数据
        /// </summary>
        public override void ShowSummary()
        {
            (_BLL as bllGoods).GetSummaryDataByAttributeCodes(txt_keyString.Text, txt_DocDateFrom.DateTime, txt_DocNoTo.DateTime, Common.ConvertEx.ToString(txt_Attr.EditValue), true);
            // The query fills _BLL.SummaryTable rather than returning a table, so the grid is
            // bound from that property after the call. The filters are the keyword, the
            // creation-date range from txt_DocDateFrom to txt_DocNoTo, and the fixed attribute
            // code.
            DoBindingSummaryGrid(_BLL.SummaryTable);
            // DoImport calls this with false after re-running the query.
            ShowSummaryPage(true);
        }

        /// <summary>
        /// 根据当前的操作状态设定各编辑框的可用性
        /// </summary>
        /// <param name="currentState"></param>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // The base sets the general editor states first; the lines below then override three
            // controls that depend on the current mode.
            base.ButtonStateChanged(currentState);
            // Attributes and the image buttons can be used only while adding or editing, which is
            // when there is a bound row to write to.
            ucCusAttributes.Enabled = IsAddOrEditMode;
            btnLoadImage.Enabled = IsAddOrEditMode;
            btnClearImage.Enabled = IsAddOrEditMode;
        }



        /// <summary>
        /// 响应增加ToolStripButton按钮Click事件
        /// </summary>
        public override void DoAdd(IButtonInfo sender)
        {
            // The default attribute is set only after base.DoAdd has run.
            base.DoAdd(sender);
            // New records default to the "Goods" attribute, the same value the summary query
            // filters on.
            SetEditorBindingValue(ucCusAttributes, "Goods");
            // Focus goes to the code box, the first required field and the one checked for
            // duplicates.
            txtGoodsID.Focus();
        }

        /// <summary>
        /// 响应保存ToolStripButton按钮Click事件
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        {
            // The base save runs first. Afterwards, any new trimmed colour, unit or brand is added
            // to its dropdown so it can be picked next time. Blank values and values already in
            // the list are skipped, so the lists never get empty or repeated entries.
            base.DoSave(sender);

            // For example, a colour typed as "  红 " is trimmed to "红" and added only if the list
            // does not already contain it. The additions change only the dropdown items held in
            // memory; the values themselves are stored by the save.
            bool result = false;
            //去重复性
            result = this.txtColor.Properties.Items.Contains(this.txtColor.Text.Trim()) || this.txtColor.Text.Trim() == "";
            if (!result) this.txtColor.Properties.Items.Add(this.txtColor.Text.Trim());
            result = this.cmbUnit.Properties.Items.Contains(this.cmbUnit.Text.Trim()) || this.cmbUnit.Text.Trim() == "";
            if (!result) this.cmbUnit.Properties.Items.Add(this.cmbUnit.Text.Trim());
            result = this.txtBrand.Properties.Items.Contains(this.txtBrand.Text.Trim()) || this.txtBrand.Text.Trim() == "";
            if (!result) this.txtBrand.Properties.Items.Add(this.txtBrand.Text.Trim());
        }

        /// <summary>
        /// 响应导入Excel按钮Click事件
        /// </summary>
        public override void DoImport(IButtonInfo sender)
        {
            // Only .xls files are offered by the dialog filter.
            using (OpenFileDialog ofd = new OpenFileDialog { DefaultExt = "xls", Filter = "Excel文件(*.xls)|*.xls" })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The wait dialog stays up for the whole import and closes when the using
                    // block ends, including the early return on missing columns.
                    using (DevExpress.Utils.WaitDialogForm fm = new DevExpress.Utils.WaitDialogForm("正在导入数据"))
                    {
                        // Both the row count and the column checks below work on the sheet exactly
                        // as read.
                        DataTable dtExcel = NPOIExcelHelper.Import(ofd.FileName);
                        // A sheet with no data rows shows an information message and imports
                        // nothing.
                        if (dtExcel.Rows.Count > 0)
                        {
                            // Every sheet column is compared with every grid column. The bound is
                            // re-read on each pass, so computed columns added below are visited
                            // too; they are named after field names, so they match again only if
                            // some caption equals a field name.
                            for (int i = 0; i <= dtExcel.Columns.Count - 1; i++)
                            {
                                for (int j = 0; j <= gvSummary.Columns.Count - 1; j++)
                                {
                                    // An Excel column whose header matches a grid caption gets a
                                    // computed copy under the grid's field name. For example, a
                                    // header "商品编号" produces a GoodsID column whose Expression
                                    // reads from it. Headers that already equal the field name
                                    // need no copy.
                                    if (gvSummary.Columns[j].Caption == dtExcel.Columns[i].ColumnName && gvSummary.Columns[j].FieldName != dtExcel.Columns[i].ColumnName)
                                    {
                                        // The new column takes the grid column's type, so the
                                        // computed values are converted to that type when they are
                                        // read.
                                        dtExcel.Columns.Add(gvSummary.Columns[j].FieldName, gvSummary.Columns[j].ColumnType);
                                        dtExcel.Columns[gvSummary.Columns[j].FieldName].Expression = dtExcel.Columns[i].ColumnName;
                                    }
                                }
                            }

                            #region 缺省值
                            // Sheets without InUse import as in use ("Y"), which matches the Y/N
                            // values of the in-use check box.
                            if (!dtExcel.Columns.Contains("InUse"))
                            {
                                // Adding a column with a DefaultValue to a table that already has
                                // rows fills those rows with the default, so every imported row
                                // gets "Y".
                                DataColumn dc = new DataColumn();
                                dc.DataType = System.Type.GetType("System.String");
                                dc.ColumnName = "InUse";
                                dc.DefaultValue = "Y";
                                dtExcel.Columns.Add(dc);
                            }

                            // Sheets without AttributeCodes are imported under the "Goods"
                            // attribute, so they show up in this screen's query.
                            if (!dtExcel.Columns.Contains("AttributeCodes"))
                            {
                                // The same default mechanism gives every row "Goods" when the
                                // sheet has no AttributeCodes column.
                                DataColumn dc = new DataColumn();
                                dc.DataType = System.Type.GetType("System.String");
                                dc.ColumnName = "AttributeCodes";
                                dc.DefaultValue = "Goods";
                                dtExcel.Columns.Add(dc);
                            }
                            #endregion

                            #region 校验数据
                            // Collects the captions of missing columns. For example, a sheet
                            // without GoodsName and Color gives "[商品名称],[颜色],".
                            String strErrorColumnNull = "";
                            // The required columns are checked after the caption mapping, so
                            // either the field name or the grid caption satisfies each check.
                            // GoodsID, GoodsName and Color must all be present; every missing one
                            // is listed in a single warning before the import is stopped.
                            if (!dtExcel.Columns.Contains("GoodsID")) strErrorColumnNull += "[" + gvSummary.Columns["GoodsID"].Caption + "],";
                            if (!dtExcel.Columns.Contains("GoodsName")) strErrorColumnNull += "[" + gvSummary.Columns["GoodsName"].Caption + "],";
                            if (!dtExcel.Columns.Contains("Color")) strErrorColumnNull += "[" + gvSummary.Columns["Color"].Caption + "],";

                            if (strErrorColumnNull != "")
                            {
                                Msg.Warning("数据源中缺少字段:" + strErrorColumnNull + "请检查！");
                                // Stops before the cache refresh and the import, so nothing is
                                // written to the goods table.
                                return;
                            }
                            #endregion

                            // The cache for the goods table is refreshed before the import runs.
                            DataDictCache.RefreshCache(_BLL.SummaryTableName);
                            // When the import reports failure, the grid is not re-queried and the
                            // screen stays as it was.
                            if (_BLL.Import(dtExcel))
                            {
                                // After a successful import the query is run again so the grid
                                // shows the imported rows, and then the summary page is shown.
                                btnQuery.PerformClick();
                                // Runs after the query triggered by the button click, so the
                                // summary page opens on the refreshed rows.
                                ShowSummaryPage(false);
                            }
                        }
                        else
                            Msg.ShowInformation("Excel表格中无数据!");
                    }
                }
            }
        }


        /// <summary>
        /// Loads a picture from disk, shrinks it and stores its bytes in the record being edited.
        /// </summary>
        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            // Both image buttons stop here unless Globals.IsEffectDog is set.
            if (!Globals.IsEffectDog)
            {
                // Shows the notice and returns without opening a file dialog.
                Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买正版授权！\n服务热线：400-000-0000 ，000-0000000 ，QQ：000000000\n淘宝店铺：shop.example");
                return;
            }
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "图片文件(*.jpg,*.png,*.bmp)|*.jpg;*.png;*.bmp";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                // The photo goes into the first row of the BLL's bound table, which is the record
                // open in the editor.
                DataRow dr = _BLL.DataBinder.Rows[0];
                // Image.FromFile throws for a file it cannot read as an image.
                Image img = Image.FromFile(openFile.FileName);
                //　调用缩略图方法,设置缩略图大小，赋值给picture控件
                this.picPhoto.Image = CImageLibrary.ResizeImage(img, 240, 240);
                // Writing into the bound row is what makes the photo part of the next save;
                // setting only the picture would not change the record.
                dr[tb_Goods.PhotoImg] = CImageLibrary.GetImageBytes(this.picPhoto.Image);
            }

        }

        /// <summary>
        /// Resets the photo of the record being edited to the empty-image bytes.
        /// </summary>
        private void btnClearImage_Click(object sender, EventArgs e)
        {
            if (!Globals.IsEffectDog)
            {
                Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买正版授权！\n服务热线：400-000-0000 ，000-0000000 ，QQ：000000000\n淘宝店铺：shop.example");
                return;
            }
            // Clearing works on the first row of the BLL's bound table, which is the record open
            // in the editor, and the picture is rebuilt from the bytes just written to that row.
            DataRow dr = _BLL.DataBinder.Rows[0];
            dr[tb_Goods.PhotoImg] = CImageLibrary.GetEmptyImageByte();
            // Reads back the bytes just written, so the picture shows exactly what will be saved.
            this.picPhoto.Image = CImageLibrary.FromBytes((byte[])dr["PhotoImg"]);
        }

        #endregion 重载增删改相关方法

        /// <summary>
        /// 响应导出Excel按钮Click事件
        /// </summary>
        public override void DoExport(IButtonInfo button)
        {
            // The export writes out the grid as it is currently shown, using the form's title as
            // the file name.
            OpenSelect(ExcelHelp.ExportGridViewToExcel(gvSummary, this.Text));
        }

        /// <summary>
        /// 设置当前窗口的语言，用于界面支持多语言
        /// </summary>
        public override void SetLanguage()
        {
            // The base texts are set first; the calls below then override this form's own labels
            // and buttons.
            base.SetLanguage();
            // Each text is looked up with the control's Name as its key, so renaming a control
            // changes which text it receives.
            this.btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnQuery.Name);
            this.btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnEmpty.Name);
            this.labGoodsID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labGoodsID.Name);
            this.labGoodsName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labGoodsName.Name);
            this.labSpecifications.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labSpecifications.Name);
            this.labBrand.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBrand.Name);
            this.labGoodsCategory.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labGoodsCategory.Name);
            this.labColor.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labColor.Name);
            this.labUnit.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labUnit.Name);
            this.labBarcode.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labBarcode.Name);
            this.labSupplier.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labSupplier.Name);
            this.labPurchasePrice.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labPurchasePrice.Name);
            this.labTagPrice.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labTagPrice.Name);
            this.labWholeSalePrice.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labWholeSalePrice.Name);
            this.labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRemark.Name);
            this.labStockDownWarning.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labStockDownWarning.Name);
            this.chkInUse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.chkInUse.Name);
            // The check boxes show their caption through Text here, while the designer sets it
            // through Properties.Caption.
            this.chkIsExchange.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.chkIsExchange.Name);

            // Grid column captions are localised separately from the labels above.
            LanguageProvider.SetLanToGrid(gvSummary);
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not from a finaliser;
        /// the base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// Builds the search panel and summary grid on the summary tab and the detail editors on
        /// the detail tab. It sets "Y"/"N" check values and the default remark text "无备注", and
        /// wires the Load event and the two image buttons.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditcolCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditSupplier = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholeSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGoodsID = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.txtTagPrice = new DevExpress.XtraEditors.TextEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.GroupControl();
            this.chkIsExchange = new DevExpress.XtraEditors.CheckEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.labStockDownWarning = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labWholeSalePrice = new System.Windows.Forms.Label();
            this.labTagPrice = new System.Windows.Forms.Label();
            this.labPurchasePrice = new System.Windows.Forms.Label();
            this.labSupplier = new System.Windows.Forms.Label();
            this.labBarcode = new System.Windows.Forms.Label();
            this.labUnit = new System.Windows.Forms.Label();
            this.labColor = new System.Windows.Forms.Label();
            this.labGoodsCategory = new System.Windows.Forms.Label();
            this.labBrand = new System.Windows.Forms.Label();
            this.labSpecifications = new System.Windows.Forms.Label();
            this.labGoodsName = new System.Windows.Forms.Label();
            this.labGoodsID = new System.Windows.Forms.Label();
            this.txtStockDownWarning = new DevExpress.XtraEditors.TextEdit();
            this.txtTradeTimes = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtAgvInPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtColor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.ucCusAttributes = new Library.UserControls.ucCheckedListBoxBinding();
            this.txtWholeSalePrice = new DevExpress.XtraEditors.TextEdit();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPurchasePrice = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplier = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadImage = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsCategory = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPinYin = new DevExpress.XtraEditors.TextEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtSpecifications = new DevExpress.XtraEditors.TextEdit();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.txt_keyString = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.labKeyword = new System.Windows.Forms.Label();
            this.txt_DocNoTo = new DevExpress.XtraEditors.DateEdit();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.txt_Attr = new DevExpress.XtraEditors.LookUpEdit();
            this.labTraderType = new DevExpress.XtraEditors.LabelControl();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tpSummary.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).BeginInit();
            this.tcBusiness.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditcolCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsExchange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockDownWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgvInPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNoTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Attr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            this.tpSummary.Size = new System.Drawing.Size(916, 519);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(923, 549);
            // 
            // tcBusiness
            // 
            this.tcBusiness.Size = new System.Drawing.Size(923, 549);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            this.tpDetail.Margin = new System.Windows.Forms.Padding(0);
            this.tpDetail.Size = new System.Drawing.Size(916, 519);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(923, 26);
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSummary.Location = new System.Drawing.Point(0, 54);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditcolCategory,
            this.LookUpEditSupplier});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(916, 465);
            this.gcSummary.TabIndex = 9;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsID,
            this.colGoodsName,
            this.colSpecifications,
            this.colColor,
            this.colUnit,
            this.colBrand,
            this.colCategoryID,
            this.colBarcode,
            this.colSupplier,
            this.colPurchasePrice,
            this.colSellPrice,
            this.colWholeSalePrice,
            this.colCreationDate});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            // 
            // colGoodsID
            // 
            this.colGoodsID.Caption = "商品编号";
            this.colGoodsID.FieldName = "GoodsID";
            this.colGoodsID.Name = "colGoodsID";
            this.colGoodsID.Visible = true;
            this.colGoodsID.VisibleIndex = 0;
            this.colGoodsID.Width = 100;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.SummaryItem.DisplayFormat = "总计:{0}";
            this.colGoodsName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 117;
            // 
            // colSpecifications
            // 
            this.colSpecifications.Caption = "规格型号";
            this.colSpecifications.FieldName = "Specifications";
            this.colSpecifications.Name = "colSpecifications";
            this.colSpecifications.Visible = true;
            this.colSpecifications.VisibleIndex = 2;
            this.colSpecifications.Width = 132;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            this.colColor.Width = 65;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 4;
            this.colUnit.Width = 52;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 5;
            // 
            // colCategoryID
            // 
            this.colCategoryID.Caption = "类别";
            this.colCategoryID.ColumnEdit = this.LookUpEditcolCategory;
            this.colCategoryID.FieldName = "CategoryId";
            this.colCategoryID.Name = "colCategoryID";
            this.colCategoryID.Visible = true;
            this.colCategoryID.VisibleIndex = 6;
            // 
            // LookUpEditcolCategory
            // 
            this.LookUpEditcolCategory.AutoHeight = false;
            this.LookUpEditcolCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditcolCategory.Name = "LookUpEditcolCategory";
            this.LookUpEditcolCategory.NullText = "";
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "条形码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 7;
            this.colBarcode.Width = 100;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "预设供应商";
            this.colSupplier.ColumnEdit = this.LookUpEditSupplier;
            this.colSupplier.FieldName = "Supplier";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 8;
            this.colSupplier.Width = 110;
            // 
            // LookUpEditSupplier
            // 
            this.LookUpEditSupplier.AutoHeight = false;
            this.LookUpEditSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditSupplier.Name = "LookUpEditSupplier";
            this.LookUpEditSupplier.NullText = "";
            // 
            // colPurchasePrice
            // 
            this.colPurchasePrice.Caption = "预设进货价";
            this.colPurchasePrice.FieldName = "PurchasePrice";
            this.colPurchasePrice.Name = "colPurchasePrice";
            this.colPurchasePrice.Visible = true;
            this.colPurchasePrice.VisibleIndex = 9;
            // 
            // colSellPrice
            // 
            this.colSellPrice.Caption = "预设零售价";
            this.colSellPrice.FieldName = "TagPrice";
            this.colSellPrice.Name = "colSellPrice";
            this.colSellPrice.Visible = true;
            this.colSellPrice.VisibleIndex = 10;
            // 
            // colWholeSalePrice
            // 
            this.colWholeSalePrice.Caption = "预设批发价";
            this.colWholeSalePrice.FieldName = "WholeSalePrice";
            this.colWholeSalePrice.Name = "colWholeSalePrice";
            this.colWholeSalePrice.Visible = true;
            this.colWholeSalePrice.VisibleIndex = 11;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "建档日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 12;
            // 
            // txtGoodsID
            // 
            this.txtGoodsID.Location = new System.Drawing.Point(104, 51);
            this.txtGoodsID.Name = "txtGoodsID";
            this.txtGoodsID.Size = new System.Drawing.Size(149, 21);
            this.txtGoodsID.TabIndex = 0;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(104, 78);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(149, 21);
            this.txtGoodsName.TabIndex = 2;
            // 
            // txtTagPrice
            // 
            this.txtTagPrice.Location = new System.Drawing.Point(104, 294);
            this.txtTagPrice.Name = "txtTagPrice";
            this.txtTagPrice.Size = new System.Drawing.Size(79, 21);
            this.txtTagPrice.TabIndex = 14;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.chkIsExchange);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.labStockDownWarning);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labWholeSalePrice);
            this.gcDetailEditor.Controls.Add(this.labTagPrice);
            this.gcDetailEditor.Controls.Add(this.labPurchasePrice);
            this.gcDetailEditor.Controls.Add(this.labSupplier);
            this.gcDetailEditor.Controls.Add(this.labBarcode);
            this.gcDetailEditor.Controls.Add(this.labUnit);
            this.gcDetailEditor.Controls.Add(this.labColor);
            this.gcDetailEditor.Controls.Add(this.labGoodsCategory);
            this.gcDetailEditor.Controls.Add(this.labBrand);
            this.gcDetailEditor.Controls.Add(this.labSpecifications);
            this.gcDetailEditor.Controls.Add(this.labGoodsName);
            this.gcDetailEditor.Controls.Add(this.labGoodsID);
            this.gcDetailEditor.Controls.Add(this.txtStockDownWarning);
            this.gcDetailEditor.Controls.Add(this.txtTradeTimes);
            this.gcDetailEditor.Controls.Add(this.labelControl19);
            this.gcDetailEditor.Controls.Add(this.txtAgvInPrice);
            this.gcDetailEditor.Controls.Add(this.labelControl18);
            this.gcDetailEditor.Controls.Add(this.txtBrand);
            this.gcDetailEditor.Controls.Add(this.labelControl4);
            this.gcDetailEditor.Controls.Add(this.txtColor);
            this.gcDetailEditor.Controls.Add(this.labelControl10);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.ucCusAttributes);
            this.gcDetailEditor.Controls.Add(this.txtWholeSalePrice);
            this.gcDetailEditor.Controls.Add(this.cmbUnit);
            this.gcDetailEditor.Controls.Add(this.txtPurchasePrice);
            this.gcDetailEditor.Controls.Add(this.txtSupplier);
            this.gcDetailEditor.Controls.Add(this.panelControl1);
            this.gcDetailEditor.Controls.Add(this.txtGoodsCategory);
            this.gcDetailEditor.Controls.Add(this.labelControl11);
            this.gcDetailEditor.Controls.Add(this.txtPinYin);
            this.gcDetailEditor.Controls.Add(this.txtBarcode);
            this.gcDetailEditor.Controls.Add(this.txtSpecifications);
            this.gcDetailEditor.Controls.Add(this.txtGoodsID);
            this.gcDetailEditor.Controls.Add(this.txtGoodsName);
            this.gcDetailEditor.Controls.Add(this.txtTagPrice);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Margin = new System.Windows.Forms.Padding(0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(916, 519);
            this.gcDetailEditor.TabIndex = 14;
            this.gcDetailEditor.Text = "商品资料数据维护";
            // 
            // chkIsExchange
            // 
            this.chkIsExchange.Location = new System.Drawing.Point(102, 408);
            this.chkIsExchange.Name = "chkIsExchange";
            this.chkIsExchange.Properties.Caption = "允许积分兑换";
            this.chkIsExchange.Properties.ValueChecked = "Y";
            this.chkIsExchange.Properties.ValueGrayed = "";
            this.chkIsExchange.Properties.ValueUnchecked = "N";
            this.chkIsExchange.Size = new System.Drawing.Size(123, 19);
            this.chkIsExchange.TabIndex = 322;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(327, 408);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 321;
            // 
            // labStockDownWarning
            // 
            this.labStockDownWarning.Location = new System.Drawing.Point(204, 324);
            this.labStockDownWarning.Name = "labStockDownWarning";
            this.labStockDownWarning.Size = new System.Drawing.Size(119, 14);
            this.labStockDownWarning.TabIndex = 320;
            this.labStockDownWarning.Text = "库存下限:";
            this.labStockDownWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labStockDownWarning.Visible = false;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(34, 353);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 319;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWholeSalePrice
            // 
            this.labWholeSalePrice.Location = new System.Drawing.Point(7, 324);
            this.labWholeSalePrice.Name = "labWholeSalePrice";
            this.labWholeSalePrice.Size = new System.Drawing.Size(94, 14);
            this.labWholeSalePrice.TabIndex = 318;
            this.labWholeSalePrice.Text = "预设批发价:";
            this.labWholeSalePrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTagPrice
            // 
            this.labTagPrice.Location = new System.Drawing.Point(7, 297);
            this.labTagPrice.Name = "labTagPrice";
            this.labTagPrice.Size = new System.Drawing.Size(94, 14);
            this.labTagPrice.TabIndex = 317;
            this.labTagPrice.Text = "预设零售价:";
            this.labTagPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPurchasePrice
            // 
            this.labPurchasePrice.Location = new System.Drawing.Point(7, 270);
            this.labPurchasePrice.Name = "labPurchasePrice";
            this.labPurchasePrice.Size = new System.Drawing.Size(94, 14);
            this.labPurchasePrice.TabIndex = 316;
            this.labPurchasePrice.Text = "预设进货价:";
            this.labPurchasePrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSupplier
            // 
            this.labSupplier.Location = new System.Drawing.Point(388, 251);
            this.labSupplier.Name = "labSupplier";
            this.labSupplier.Size = new System.Drawing.Size(94, 14);
            this.labSupplier.TabIndex = 315;
            this.labSupplier.Text = "预设供应商:";
            this.labSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labSupplier.Visible = false;
            // 
            // labBarcode
            // 
            this.labBarcode.Location = new System.Drawing.Point(34, 243);
            this.labBarcode.Name = "labBarcode";
            this.labBarcode.Size = new System.Drawing.Size(67, 14);
            this.labBarcode.TabIndex = 314;
            this.labBarcode.Text = "条形码:";
            this.labBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labUnit
            // 
            this.labUnit.Location = new System.Drawing.Point(34, 216);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(67, 14);
            this.labUnit.TabIndex = 313;
            this.labUnit.Text = "单位:";
            this.labUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labColor
            // 
            this.labColor.Location = new System.Drawing.Point(34, 189);
            this.labColor.Name = "labColor";
            this.labColor.Size = new System.Drawing.Size(67, 14);
            this.labColor.TabIndex = 312;
            this.labColor.Text = "颜色:";
            this.labColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGoodsCategory
            // 
            this.labGoodsCategory.Location = new System.Drawing.Point(34, 162);
            this.labGoodsCategory.Name = "labGoodsCategory";
            this.labGoodsCategory.Size = new System.Drawing.Size(67, 14);
            this.labGoodsCategory.TabIndex = 311;
            this.labGoodsCategory.Text = "类别:";
            this.labGoodsCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBrand
            // 
            this.labBrand.Location = new System.Drawing.Point(34, 135);
            this.labBrand.Name = "labBrand";
            this.labBrand.Size = new System.Drawing.Size(67, 14);
            this.labBrand.TabIndex = 310;
            this.labBrand.Text = "品牌:";
            this.labBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSpecifications
            // 
            this.labSpecifications.Location = new System.Drawing.Point(13, 106);
            this.labSpecifications.Name = "labSpecifications";
            this.labSpecifications.Size = new System.Drawing.Size(88, 18);
            this.labSpecifications.TabIndex = 309;
            this.labSpecifications.Text = "规格型号:";
            this.labSpecifications.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGoodsName
            // 
            this.labGoodsName.Location = new System.Drawing.Point(10, 81);
            this.labGoodsName.Name = "labGoodsName";
            this.labGoodsName.Size = new System.Drawing.Size(91, 14);
            this.labGoodsName.TabIndex = 308;
            this.labGoodsName.Text = "商品名称:";
            this.labGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGoodsID
            // 
            this.labGoodsID.Location = new System.Drawing.Point(34, 54);
            this.labGoodsID.Name = "labGoodsID";
            this.labGoodsID.Size = new System.Drawing.Size(67, 14);
            this.labGoodsID.TabIndex = 306;
            this.labGoodsID.Text = "商品编号:";
            this.labGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStockDownWarning
            // 
            this.txtStockDownWarning.Location = new System.Drawing.Point(328, 321);
            this.txtStockDownWarning.Name = "txtStockDownWarning";
            this.txtStockDownWarning.Properties.NullValuePrompt = "0 不预警";
            this.txtStockDownWarning.Size = new System.Drawing.Size(79, 21);
            this.txtStockDownWarning.TabIndex = 17;
            this.txtStockDownWarning.Visible = false;
            // 
            // txtTradeTimes
            // 
            this.txtTradeTimes.EditValue = "0";
            this.txtTradeTimes.Location = new System.Drawing.Point(328, 294);
            this.txtTradeTimes.Name = "txtTradeTimes";
            this.txtTradeTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeTimes.Size = new System.Drawing.Size(79, 21);
            this.txtTradeTimes.TabIndex = 303;
            this.txtTradeTimes.Visible = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(251, 297);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(72, 14);
            this.labelControl19.TabIndex = 260;
            this.labelControl19.Text = "合计库存数：";
            this.labelControl19.Visible = false;
            // 
            // txtAgvInPrice
            // 
            this.txtAgvInPrice.Location = new System.Drawing.Point(328, 267);
            this.txtAgvInPrice.Name = "txtAgvInPrice";
            this.txtAgvInPrice.Size = new System.Drawing.Size(79, 21);
            this.txtAgvInPrice.TabIndex = 257;
            this.txtAgvInPrice.Visible = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(251, 270);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(72, 14);
            this.labelControl18.TabIndex = 258;
            this.labelControl18.Text = "平均成本价：";
            this.labelControl18.Visible = false;
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(104, 132);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBrand.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtBrand.Properties.ImmediatePopup = true;
            this.txtBrand.Properties.NullValuePrompt = "(自动记忆)";
            this.txtBrand.Size = new System.Drawing.Size(79, 21);
            this.txtBrand.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(259, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 14);
            this.labelControl4.TabIndex = 254;
            this.labelControl4.Text = "(示例: BY747)";
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(104, 186);
            this.txtColor.Name = "txtColor";
            this.txtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtColor.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtColor.Properties.ImmediatePopup = true;
            this.txtColor.Properties.NullValuePrompt = "(自动记忆)";
            this.txtColor.Size = new System.Drawing.Size(79, 21);
            this.txtColor.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(259, 81);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(123, 14);
            this.labelControl10.TabIndex = 252;
            this.labelControl10.Text = "(示例: 波音747战斗机)";
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "无备注";
            this.txtRemark.Location = new System.Drawing.Point(104, 350);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(303, 52);
            this.txtRemark.TabIndex = 18;
            // 
            // ucCusAttributes
            // 
            this.ucCusAttributes.EditValue = "";
            this.ucCusAttributes.Location = new System.Drawing.Point(245, 353);
            this.ucCusAttributes.Margin = new System.Windows.Forms.Padding(0);
            this.ucCusAttributes.Name = "ucCusAttributes";
            this.ucCusAttributes.Size = new System.Drawing.Size(131, 45);
            this.ucCusAttributes.TabIndex = 245;
            // 
            // txtWholeSalePrice
            // 
            this.txtWholeSalePrice.Location = new System.Drawing.Point(104, 321);
            this.txtWholeSalePrice.Name = "txtWholeSalePrice";
            this.txtWholeSalePrice.Size = new System.Drawing.Size(79, 21);
            this.txtWholeSalePrice.TabIndex = 16;
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(104, 213);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbUnit.Properties.ImmediatePopup = true;
            this.cmbUnit.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbUnit.Size = new System.Drawing.Size(79, 21);
            this.cmbUnit.TabIndex = 8;
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.Location = new System.Drawing.Point(104, 267);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(79, 21);
            this.txtPurchasePrice.TabIndex = 12;
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(485, 248);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Properties.AutoComplete = false;
            this.txtSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSupplier.Properties.NullText = "";
            this.txtSupplier.Properties.PopupFormSize = new System.Drawing.Size(280, 210);
            this.txtSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSupplier.Size = new System.Drawing.Size(149, 21);
            this.txtSupplier.TabIndex = 10;
            this.txtSupplier.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.picPhoto);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnClearImage);
            this.panelControl1.Controls.Add(this.btnLoadImage);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(650, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(264, 494);
            this.panelControl1.TabIndex = 226;
            // 
            // picPhoto
            // 
            this.picPhoto.Dock = System.Windows.Forms.DockStyle.Top;
            this.picPhoto.Location = new System.Drawing.Point(2, 2);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.picPhoto.Properties.ShowMenu = false;
            this.picPhoto.Size = new System.Drawing.Size(260, 200);
            this.picPhoto.TabIndex = 248;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(93, 233);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(79, 22);
            this.simpleButton1.TabIndex = 247;
            this.simpleButton1.Text = "显示照片";
            this.simpleButton1.Visible = false;
            // 
            // btnClearImage
            // 
            this.btnClearImage.Location = new System.Drawing.Point(131, 208);
            this.btnClearImage.Name = "btnClearImage";
            this.btnClearImage.Size = new System.Drawing.Size(79, 22);
            this.btnClearImage.TabIndex = 246;
            this.btnClearImage.Text = "清除图片";
            this.btnClearImage.Click += new System.EventHandler(this.btnClearImage_Click);
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(46, 208);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(79, 22);
            this.btnLoadImage.TabIndex = 245;
            this.btnLoadImage.Text = "选择图片";
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.pictureBox4);
            this.panelControl2.Controls.Add(this.label5);
            this.panelControl2.Location = new System.Drawing.Point(9, 346);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(245, 126);
            this.panelControl2.TabIndex = 19;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(18, 64);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(204, 14);
            this.labelControl13.TabIndex = 16;
            this.labelControl13.Text = "您可以操作用户数据，包括增删改查。";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(18, 17);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 14;
            this.pictureBox4.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(62, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "系统提示您:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(68, 263);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "用户资料数据维护";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(46, 280);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(137, 14);
            this.labelControl14.TabIndex = 18;
            this.labelControl14.Text = "(User Data Maintainance)";
            // 
            // txtGoodsCategory
            // 
            this.txtGoodsCategory.Location = new System.Drawing.Point(104, 159);
            this.txtGoodsCategory.Name = "txtGoodsCategory";
            this.txtGoodsCategory.Properties.AutoComplete = false;
            this.txtGoodsCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGoodsCategory.Properties.NullText = "";
            this.txtGoodsCategory.Properties.NullValuePrompt = "(支持模糊输入)";
            this.txtGoodsCategory.Properties.PopupFormSize = new System.Drawing.Size(300, 210);
            this.txtGoodsCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtGoodsCategory.Size = new System.Drawing.Size(149, 21);
            this.txtGoodsCategory.TabIndex = 6;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(485, 224);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "拼音：";
            this.labelControl11.Visible = false;
            // 
            // txtPinYin
            // 
            this.txtPinYin.Location = new System.Drawing.Point(537, 221);
            this.txtPinYin.Name = "txtPinYin";
            this.txtPinYin.Size = new System.Drawing.Size(79, 21);
            this.txtPinYin.TabIndex = 12;
            this.txtPinYin.Visible = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(104, 240);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.NullValuePrompt = "(支持扫描)";
            this.txtBarcode.Size = new System.Drawing.Size(149, 21);
            this.txtBarcode.TabIndex = 9;
            // 
            // txtSpecifications
            // 
            this.txtSpecifications.EditValue = "";
            this.txtSpecifications.Location = new System.Drawing.Point(104, 105);
            this.txtSpecifications.Name = "txtSpecifications";
            this.txtSpecifications.Properties.NullValuePrompt = "(示例: 长度、尺寸、高度、密度、用途、单位包装等)";
            this.txtSpecifications.Size = new System.Drawing.Size(303, 21);
            this.txtSpecifications.TabIndex = 4;
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txt_keyString);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.labKeyword);
            this.gcFindGroup.Controls.Add(this.txt_DocNoTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.txt_Attr);
            this.gcFindGroup.Controls.Add(this.labTraderType);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(916, 54);
            this.gcFindGroup.TabIndex = 12;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(255, 32);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 272;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_keyString
            // 
            this.txt_keyString.Location = new System.Drawing.Point(142, 5);
            this.txt_keyString.Name = "txt_keyString";
            this.txt_keyString.Properties.ActionButtonIndex = 1;
            this.txt_keyString.Properties.AutoComplete = false;
            this.txt_keyString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_keyString.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_keyString.Properties.ImmediatePopup = true;
            this.txt_keyString.Properties.NullValuePrompt = "商品编号/商品名称/规格型号/颜色/品牌...";
            this.txt_keyString.Size = new System.Drawing.Size(285, 21);
            this.txt_keyString.TabIndex = 271;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(71, 32);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 270;
            this.lab_DocDateFrom.Text = "建档日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKeyword
            // 
            this.labKeyword.Location = new System.Drawing.Point(71, 7);
            this.labKeyword.Name = "labKeyword";
            this.labKeyword.Size = new System.Drawing.Size(67, 14);
            this.labKeyword.TabIndex = 269;
            this.labKeyword.Text = "关键字:";
            this.labKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocNoTo
            // 
            this.txt_DocNoTo.EditValue = null;
            this.txt_DocNoTo.Location = new System.Drawing.Point(327, 30);
            this.txt_DocNoTo.Name = "txt_DocNoTo";
            this.txt_DocNoTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocNoTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocNoTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocNoTo.TabIndex = 268;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.EditValue = null;
            this.txt_DocDateFrom.Location = new System.Drawing.Point(142, 30);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 267;
            // 
            // txt_Attr
            // 
            this.txt_Attr.Location = new System.Drawing.Point(680, 27);
            this.txt_Attr.Name = "txt_Attr";
            this.txt_Attr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Attr.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttributeCode", 50, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttributeName", 100, "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EnglishName", 100, "名称(英)")});
            this.txt_Attr.Properties.NullText = "";
            this.txt_Attr.Size = new System.Drawing.Size(114, 21);
            this.txt_Attr.TabIndex = 35;
            this.txt_Attr.Visible = false;
            // 
            // labTraderType
            // 
            this.labTraderType.Location = new System.Drawing.Point(621, 12);
            this.labTraderType.Name = "labTraderType";
            this.labTraderType.Size = new System.Drawing.Size(312, 14);
            this.labTraderType.TabIndex = 34;
            this.labTraderType.Text = "商品类型：用于区别商品与服务项目，因为用的是同一张表";
            this.labTraderType.Visible = false;
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(523, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(72, 44);
            this.btnEmpty.TabIndex = 21;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(445, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(72, 44);
            this.btnQuery.TabIndex = 20;
            this.btnQuery.Text = "查询(&S)";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(Properties.Resources.find50x50));
            this.pictureBox3.Location = new System.Drawing.Point(5, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // frmGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(923, 575);
            this.EnterFocusNextControl = true;
            this.Name = "frmGoods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.frmGoods_Load);
            this.tpSummary.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).EndInit();
            this.tcBusiness.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditcolCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.gcDetailEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsExchange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockDownWarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgvInPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNoTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Attr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 格式定义

        /// <summary>
        /// Hidden in the designer, with an initial value of "0".
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtTradeTimes;
        /// <summary>
        /// Hidden, but bound to StockDownWarning in DoBindingSummaryEditor.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtStockDownWarning;
        /// <summary>
        /// These labels are placed in the detail group; SetLanguage replaces their texts using
        /// their control names as keys.
        /// </summary>
        private global::System.Windows.Forms.Label labGoodsID;
        private global::System.Windows.Forms.Label labGoodsName;
        private global::System.Windows.Forms.Label labSpecifications;
        private global::System.Windows.Forms.Label labBrand;
        private global::System.Windows.Forms.Label labGoodsCategory;
        private global::System.Windows.Forms.Label labColor;
        private global::System.Windows.Forms.Label labUnit;
        private global::System.Windows.Forms.Label labBarcode;
        private global::System.Windows.Forms.Label labSupplier;
        private global::System.Windows.Forms.Label labPurchasePrice;
        private global::System.Windows.Forms.Label labTagPrice;
        private global::System.Windows.Forms.Label labWholeSalePrice;
        private global::System.Windows.Forms.Label labRemark;
        private global::System.Windows.Forms.Label labStockDownWarning;

        #endregion 格式定义

        /// <summary>
        /// These search-panel fields sit in gcFindGroup, above the summary grid.
        /// </summary>
        private global::System.Windows.Forms.Label lab_DocDateTo;
        /// <summary>
        /// Keyword box whose text is the first filter passed to the summary query.
        /// </summary>
        private ComboBoxEdit txt_keyString;
        private global::System.Windows.Forms.Label lab_DocDateFrom;
        private global::System.Windows.Forms.Label labKeyword;
        /// <summary>
        /// A date editor whose DateTime is the end of the creation-date range in ShowSummary.
        /// </summary>
        private DateEdit txt_DocNoTo;
        /// <summary>
        /// Start of the creation-date range passed to the summary query.
        /// </summary>
        private DateEdit txt_DocDateFrom;
        /// <summary>
        /// Bound to InUse; imported sheets without that column default to the same "Y" value.
        /// </summary>
        private CheckEdit chkInUse;
        private CheckEdit chkIsExchange;
        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
