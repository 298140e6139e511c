/*
 * Maintains warehouse records through a summary grid and a single-record detail editor, on top of
 * a shared data-dictionary base form. On Load, InitializeForm gives the base the grid wrapper, key
 * and active editors, detail panel and warehouse business object, then calls base.InitializeForm,
 * wires grid events and fills the two yes/no lookups. The other overrides replace steps of the
 * base form. DoBindingSummaryEditor binds editors to the summary table, and ValidatingData checks
 * ID and name before saving. DoAdd and ButtonStateChanged manage the two flag check boxes, and
 * SetLanguage reloads captions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Library;
using Core.Interfaces;
using Common;


using Business;

using System.Data;
namespace DataDictionary
{
    /// <summary>
    /// 仓库窗体类
    /// </summary>
    public class frmWarehouse : Library.frmBaseDataDictionary
    {
        #region 设计器生成

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseID;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraEditors.TextEdit txtWarehouseName;
        private DevExpress.XtraEditors.TextEdit txtWarehouseID;
        private DevExpress.XtraEditors.GroupControl gcDetailEditor;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
        private DevExpress.XtraEditors.CheckEdit chkIsAllowNegative;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAllowNegative;
        /// <summary>
        /// Grid editors for the InUse and IsAllowNegative columns; their lists are bound only in
        /// InitializeForm, and NullText is empty, so unmatched values show blank.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditInUse;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditIsAllowNegative;
        private System.Windows.Forms.Label labAddress;
        private System.Windows.Forms.Label labTel;
        private System.Windows.Forms.Label labWarehouseName;
        private System.Windows.Forms.Label labWarehouseID;
        private System.Windows.Forms.Label labRemark;
        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmWarehouse()
        {
            // Only builds controls here; data sources, the business object and event wiring wait
            // for the Load event.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also configures controls inherited from the base form (tpSummary, tpDetail, lblPrompt,
        /// tcBusiness, gcNavigator, pictureBox1), which must already exist; both check edits store
        /// "Y" when checked and "N" when unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditInUse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsAllowNegative = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditIsAllowNegative = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtWarehouseID = new DevExpress.XtraEditors.TextEdit();
            this.txtWarehouseName = new DevExpress.XtraEditors.TextEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.GroupControl();
            this.labRemark = new System.Windows.Forms.Label();
            this.labAddress = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.labWarehouseName = new System.Windows.Forms.Label();
            this.labWarehouseID = new System.Windows.Forms.Label();
            this.chkIsAllowNegative = new DevExpress.XtraEditors.CheckEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.tpSummary.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.tcBusiness.BeginInit();
            this.tcBusiness.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.gcNavigator.BeginInit();
            this.gcNavigator.SuspendLayout();
            this.pictureBox1.BeginInit();
            this.gcSummary.BeginInit();
            this.gvSummary.BeginInit();
            this.LookUpEditInUse.BeginInit();
            this.LookUpEditIsAllowNegative.BeginInit();
            this.txtWarehouseID.Properties.BeginInit();
            this.txtWarehouseName.Properties.BeginInit();
            this.gcDetailEditor.BeginInit();
            this.gcDetailEditor.SuspendLayout();
            this.chkIsAllowNegative.Properties.BeginInit();
            this.chkInUse.Properties.BeginInit();
            this.txtRemark.Properties.BeginInit();
            this.txtAddress.Properties.BeginInit();
            this.txtPhone.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(153, 14);
            this.lblPrompt.Text = "仓库管理(Warehouse Info)";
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
            this.gcSummary.Location = new System.Drawing.Point(0, 0);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditInUse,
            this.LookUpEditIsAllowNegative});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(931, 565);
            this.gcSummary.TabIndex = 11;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseID,
            this.colWarehouseName,
            this.colPhone,
            this.colAddress,
            this.colRemark,
            this.colInUse,
            this.colIsAllowNegative});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colWarehouseID
            // 
            this.colWarehouseID.Caption = "仓库编号";
            this.colWarehouseID.FieldName = "WarehouseID";
            this.colWarehouseID.Name = "colWarehouseID";
            this.colWarehouseID.Visible = true;
            this.colWarehouseID.VisibleIndex = 0;
            this.colWarehouseID.Width = 105;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "仓库名称";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 1;
            this.colWarehouseName.Width = 120;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "电话";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 2;
            this.colPhone.Width = 145;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "仓库地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 3;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 6;
            this.colRemark.Width = 150;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "是否在用";
            this.colInUse.ColumnEdit = this.LookUpEditInUse;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 5;
            // 
            // LookUpEditInUse
            // 
            this.LookUpEditInUse.AutoHeight = false;
            this.LookUpEditInUse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditInUse.Name = "LookUpEditInUse";
            this.LookUpEditInUse.NullText = "";
            // 
            // colIsAllowNegative
            // 
            this.colIsAllowNegative.Caption = "允许负数";
            this.colIsAllowNegative.ColumnEdit = this.LookUpEditIsAllowNegative;
            this.colIsAllowNegative.FieldName = "IsAllowNegative";
            this.colIsAllowNegative.Name = "colIsAllowNegative";
            this.colIsAllowNegative.Visible = true;
            this.colIsAllowNegative.VisibleIndex = 4;
            // 
            // LookUpEditIsAllowNegative
            // 
            this.LookUpEditIsAllowNegative.AutoHeight = false;
            this.LookUpEditIsAllowNegative.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditIsAllowNegative.Name = "LookUpEditIsAllowNegative";
            this.LookUpEditIsAllowNegative.NullText = "";
            // 
            // txtWarehouseID
            // 
            this.txtWarehouseID.Location = new System.Drawing.Point(90, 23);
            this.txtWarehouseID.Name = "txtWarehouseID";
            this.txtWarehouseID.Size = new System.Drawing.Size(121, 21);
            this.txtWarehouseID.TabIndex = 0;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(90, 50);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Size = new System.Drawing.Size(166, 21);
            this.txtWarehouseName.TabIndex = 1;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;            
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labAddress);
            this.gcDetailEditor.Controls.Add(this.labTel);
            this.gcDetailEditor.Controls.Add(this.labWarehouseName);
            this.gcDetailEditor.Controls.Add(this.labWarehouseID);
            this.gcDetailEditor.Controls.Add(this.chkIsAllowNegative);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.txtAddress);
            this.gcDetailEditor.Controls.Add(this.txtPhone);
            this.gcDetailEditor.Controls.Add(this.txtWarehouseID);
            this.gcDetailEditor.Controls.Add(this.txtWarehouseName);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(931, 565);
            this.gcDetailEditor.TabIndex = 61;
            this.gcDetailEditor.Text = "明细数据";
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(20, 130);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 323;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(20, 107);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 318;
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(20, 80);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 317;
            this.labTel.Text = "电话:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWarehouseName
            // 
            this.labWarehouseName.Location = new System.Drawing.Point(20, 53);
            this.labWarehouseName.Name = "labWarehouseName";
            this.labWarehouseName.Size = new System.Drawing.Size(67, 14);
            this.labWarehouseName.TabIndex = 316;
            this.labWarehouseName.Text = "仓库名称:";
            this.labWarehouseName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWarehouseID
            // 
            this.labWarehouseID.Location = new System.Drawing.Point(20, 26);
            this.labWarehouseID.Name = "labWarehouseID";
            this.labWarehouseID.Size = new System.Drawing.Size(67, 14);
            this.labWarehouseID.TabIndex = 315;
            this.labWarehouseID.Text = "仓库编号:";
            this.labWarehouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsAllowNegative
            // 
            this.chkIsAllowNegative.Location = new System.Drawing.Point(88, 158);
            this.chkIsAllowNegative.Name = "chkIsAllowNegative";
            this.chkIsAllowNegative.Properties.Caption = "允许负数";
            this.chkIsAllowNegative.Properties.ValueChecked = "Y";
            this.chkIsAllowNegative.Properties.ValueGrayed = "";
            this.chkIsAllowNegative.Properties.ValueUnchecked = "N";
            this.chkIsAllowNegative.Size = new System.Drawing.Size(80, 19);
            this.chkIsAllowNegative.TabIndex = 67;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(176, 158);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 66;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(90, 131);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(166, 21);
            this.txtRemark.TabIndex = 4;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(90, 104);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(166, 21);
            this.txtAddress.TabIndex = 3;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(90, 77);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(166, 21);
            this.txtPhone.TabIndex = 2;
            // 
            // frmWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.EnterFocusNextControl = true;
            this.Name = "frmWarehouse";
            this.Text = "仓库管理";
            this.Load += new System.EventHandler(this.frmWarehouse_Load);
            this.tpSummary.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.tcBusiness.EndInit();
            this.tcBusiness.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.gcNavigator.EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            this.pictureBox1.EndInit();
            this.gcSummary.EndInit();
            this.gvSummary.EndInit();
            this.LookUpEditInUse.EndInit();
            this.LookUpEditIsAllowNegative.EndInit();
            this.txtWarehouseID.Properties.EndInit();
            this.txtWarehouseName.Properties.EndInit();
            this.gcDetailEditor.EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.chkIsAllowNegative.Properties.EndInit();
            this.chkInUse.Properties.EndInit();
            this.txtRemark.Properties.EndInit();
            this.txtAddress.Properties.EndInit();
            this.txtPhone.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }




        #endregion

        #region 初始化

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmWarehouse_Load(object sender, EventArgs e)
        {
            // Runs on Load rather than in the constructor, so the cached dictionary lists and
            // business object are touched only when the form is shown.
            InitializeForm();
        }

        /// <summary>
        /// 窗体初始化.
        /// </summary>
        protected override void InitializeForm()
        {
            //设置DevGridView
            _SummaryView = new DevGridView(gvSummary);
            //设置光标焦点
            _ActiveEditor = txtWarehouseName;
            // These members are assigned before base.InitializeForm, so they are already set when
            // it runs.
            _KeyEditor = txtWarehouseID;
            _DetailGroupControl = gcDetailEditor;
            _BLL = new Business.bllWarehouse();
            base.InitializeForm();

            //绑定事件
            gvSummary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvSummary_FocusedRowChanged);
            // Row numbers are drawn by a shared handler into the 30-pixel indicator column set in
            // the designer.
            gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(Library.GridMovetor.gvDetail_CustomDrawRowIndicator);

            // Both flag columns use the same IsOrNot list, showing IsOrNotName for a stored
            // IsOrNot value.
            DataBinder.BindingLookupEditDataSource(LookUpEditInUse, DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");

            DataBinder.BindingLookupEditDataSource(LookUpEditIsAllowNegative, DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
        }
        #endregion

        #region 新增记录
        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="sender"></param>
        public override void DoAdd(IButtonInfo sender)
        {
            // Base add runs first, then both flags default to "Y", which the check edits show as
            // checked.
            base.DoAdd(sender);
            SetEditorBindingValue(chkInUse, "Y");
            SetEditorBindingValue(chkIsAllowNegative, "Y");
        }
        #endregion

        #region 数据有效性验证
        /// <summary>   保存验证     </summary>
        protected override bool ValidatingData()
        {
            //仓库编号是否有效.
            if (txtWarehouseID.Text == string.Empty)
            {
                //输入要返回的信息                
                Msg.Warning("仓库编号不能为空!");

                //设置光标所在的位置                
                txtWarehouseID.Focus();

                // Only an exactly empty ID is rejected; the ID is not trimmed, so a single space
                // passes this check.
                return false;
            }

            //检查是否键值已经存储(新增)
            if (_UpdateType == UpdateType.Add)
            {
                // The duplicate ID check runs only when adding; on Modify the ID is not checked
                // again.
                if (_BLL.CheckNoExists(txtWarehouseID.Text))
                {
                    //输入要返回的信息                
                    Msg.Warning("仓库编号已存在!");
                    //设置光标所在的位置                
                    txtWarehouseID.Focus();

                    // Each failed check warns, focuses the offending editor and stops at the first
                    // problem.
                    return false;
                }
            }

            //库房名称是否有效 
            if (txtWarehouseName.Text == string.Empty)
            {
                //输入要返回的信息                
                Msg.Warning("仓库名称不能为空!");
                //设置光标所在的位置                
                txtWarehouseName.Focus();
                // The name emptiness test uses untrimmed text, while the duplicate lookup below
                // uses the trimmed name.
                return false;
            }

            //检查名称是否重复
            if (_UpdateType == UpdateType.Add || _UpdateType == UpdateType.Modify)
            {//获取与名称对应的其他字段值
                // A non-empty result is the ID of another warehouse with the same name; an empty
                // string means no conflict.
                string otherFieldValue = _BLL.CheckOtherFieldsExists(txtWarehouseID.Text, txtWarehouseName.Text.Trim(), Models.tb_Warehouse.WarehouseName);
                //输入要返回的信息                
                if (otherFieldValue.Length > 0)
                {
                    // For example, an existing warehouse "W01" named "Main" blocks saving a new
                    // "W02" named "Main ", because the name is trimmed before lookup.
                    Msg.Warning("仓库名称[" + txtWarehouseName.Text.Trim() + "]已存在，与仓库编号[" + otherFieldValue + "]对应的仓库名称重复!");
                    txtWarehouseName.Focus();

                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 汇总数据绑定
        /// <summary>
        /// 编辑数据绑定
        /// </summary>
        /// <param name="summary"></param>
        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                // A null table leaves the editors unbound.
                if (summary == null) return;
                //编辑界面赋值                
                DataBinder.BindingTextEdit(txtWarehouseID, summary, Models.tb_Warehouse.WarehouseID);
                DataBinder.BindingTextEdit(txtWarehouseName, summary, Models.tb_Warehouse.WarehouseName);
                DataBinder.BindingTextEdit(txtPhone, summary, Models.tb_Warehouse.Phone);
                DataBinder.BindingTextEdit(txtAddress, summary, Models.tb_Warehouse.Address);
                DataBinder.BindingTextEdit(txtRemark, summary, Models.tb_Warehouse.Remark);
                DataBinder.BindingCheckEdit(chkInUse, summary, Models.tb_Warehouse.InUse);
                DataBinder.BindingCheckEdit(chkIsAllowNegative, summary, Models.tb_Warehouse.IsAllowNegative);

            }
            catch (Exception ex)
            {
                // Binding errors are shown to the user and not rethrown, so the form stays open.
                Msg.ShowException(ex);
            }
        }
        #endregion

        #region 改变按钮状态
        /// <summary>
        /// 改变按钮状态
        /// </summary>  
        /// <param name="currentState">当前状态是增加 修改 查看</param>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // The base updates its buttons first; the two check boxes, which it does not handle
            // here, are then enabled only in add or edit mode.
            base.ButtonStateChanged(currentState);

            chkInUse.Enabled = IsAddOrEditMode;
            chkIsAllowNegative.Enabled = IsAddOrEditMode;
        }
        #endregion

        #region 打印 导出
        /// <summary>   获取明细表上能使用打印Excel按钮功能的按钮        </summary>
        public override void GetImportButton()
        {
        }

        /// <summary>   获取明细表上能使用导出按钮功能的按钮        </summary> 
        public override void GetExportableButtons()
        {
        }

        #endregion

        #region 设置窗体语言
        public override void SetLanguage()
        {
            base.SetLanguage();
            // The prompt key is prefixed with the form name, for example "frmWarehouse.lblPrompt",
            // while the other captions use the bare control Name as key.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);

            labWarehouseID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labWarehouseID.Name);
            labWarehouseName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labWarehouseName.Name);
            labTel.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labTel.Name);
            labAddress.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAddress.Name);
            labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labRemark.Name);
            chkIsAllowNegative.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, chkIsAllowNegative.Name);
            chkInUse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, chkInUse.Name);

            // Grid column captions are translated separately by the language provider.
            LanguageProvider.SetLanToGrid(gvSummary);
        }
        #endregion
    }
}
