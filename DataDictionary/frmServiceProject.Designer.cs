namespace DataDictionary
{
    partial class frmServiceProject
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.GroupControl gcDetailEditor;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceID;
        private DevExpress.XtraEditors.TextEdit txtServiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceName;
        private DevExpress.XtraEditors.TextEdit txtServiceName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.TextEdit txtUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colTagPrice;
        private DevExpress.XtraEditors.TextEdit txtTagPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberPrice;
        private DevExpress.XtraEditors.TextEdit txtMemberPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPinYin;
        private DevExpress.XtraEditors.TextEdit txtPinYin;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
        private System.Windows.Forms.Label labServiceID;
        private System.Windows.Forms.Label labServiceName;
        private System.Windows.Forms.Label labDescription;
        private System.Windows.Forms.Label labUnit;
        private System.Windows.Forms.Label labTagPrice;
        private System.Windows.Forms.Label labMemberPrice;
        private System.Windows.Forms.Label labPinYin;
        private System.Windows.Forms.Label labBarcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditInUse;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDetailEditor = new DevExpress.XtraEditors.GroupControl();
            this.colServiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtServiceID = new DevExpress.XtraEditors.TextEdit();
            this.colServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtServiceName = new DevExpress.XtraEditors.TextEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtUnit = new DevExpress.XtraEditors.TextEdit();
            this.colTagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTagPrice = new DevExpress.XtraEditors.TextEdit();
            this.colMemberPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtMemberPrice = new DevExpress.XtraEditors.TextEdit();
            this.colPinYin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPinYin = new DevExpress.XtraEditors.TextEdit();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.labServiceID = new System.Windows.Forms.Label();
            this.labServiceName = new System.Windows.Forms.Label();
            this.labDescription = new System.Windows.Forms.Label();
            this.labUnit = new System.Windows.Forms.Label();
            this.labTagPrice = new System.Windows.Forms.Label();
            this.labMemberPrice = new System.Windows.Forms.Label();
            this.labPinYin = new System.Windows.Forms.Label();
            this.labBarcode = new System.Windows.Forms.Label();
            this.LookUpEditInUse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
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
            this.gcDetailEditor.BeginInit();
            this.gcDetailEditor.SuspendLayout();
            this.txtServiceID.Properties.BeginInit();
            this.txtServiceName.Properties.BeginInit();
            this.txtDescription.Properties.BeginInit();
            this.txtUnit.Properties.BeginInit();
            this.txtTagPrice.Properties.BeginInit();
            this.txtMemberPrice.Properties.BeginInit();
            this.txtPinYin.Properties.BeginInit();
            this.txtBarcode.Properties.BeginInit();
            this.chkInUse.Properties.BeginInit();
            this.LookUpEditInUse.BeginInit();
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
            this.lblPrompt.Text = "服务项目(Service Project)";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.Location = new System.Drawing.Point(0, 0);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditInUse});
            this.gcSummary.Size = new System.Drawing.Size(931, 565);
            this.gcSummary.TabIndex = 11;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceID,
            this.colServiceName,
            this.colDescription,
            this.colUnit,
            this.colTagPrice,
            this.colMemberPrice,
            this.colPinYin,
            this.colBarcode,
            this.colInUse});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colServiceID
            // 
            this.colServiceID.Caption = "服务编号";
            this.colServiceID.FieldName = "GoodsID";
            this.colServiceID.Name = "colServiceID";
            this.colServiceID.Visible = true;
            this.colServiceID.VisibleIndex = 0;
            // 
            // colServiceName
            // 
            this.colServiceName.Caption = "服务名称";
            this.colServiceName.FieldName = "GoodsName";
            this.colServiceName.Name = "colServiceName";
            this.colServiceName.Visible = true;
            this.colServiceName.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "服务描述";
            this.colDescription.FieldName = "Remark";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            // 
            // colTagPrice
            // 
            this.colTagPrice.Caption = "标准价";
            this.colTagPrice.FieldName = "TagPrice";
            this.colTagPrice.Name = "colTagPrice";
            this.colTagPrice.Visible = true;
            this.colTagPrice.VisibleIndex = 4;
            // 
            // colMemberPrice
            // 
            this.colMemberPrice.Caption = "会员价";
            this.colMemberPrice.FieldName = "MemberPrice";
            this.colMemberPrice.Name = "colMemberPrice";
            this.colMemberPrice.Visible = true;
            this.colMemberPrice.VisibleIndex = 5;
            // 
            // colPinYin
            // 
            this.colPinYin.Caption = "拼音码";
            this.colPinYin.FieldName = "PinYin";
            this.colPinYin.Name = "colPinYin";
            this.colPinYin.Visible = true;
            this.colPinYin.VisibleIndex = 6;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 7;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "在用状态";
            this.colInUse.ColumnEdit = this.LookUpEditInUse;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 9;
            // 
            // LookUpEditInUse
            // 
            this.LookUpEditInUse.AutoHeight = false;
            this.LookUpEditInUse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditInUse.Name = "LookUpEditInUse";
            this.LookUpEditInUse.NullText = "";
            // 
            // labServiceID
            // 
            this.labServiceID.Location = new System.Drawing.Point(20, 26);
            this.labServiceID.Name = "labServiceID";
            this.labServiceID.Size = new System.Drawing.Size(67, 14);
            this.labServiceID.Text = "服务编号:";
            this.labServiceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtServiceID
            // 
            this.txtServiceID.Location = new System.Drawing.Point(90, 23);
            this.txtServiceID.Name = "txtServiceID";
            this.txtServiceID.Size = new System.Drawing.Size(166, 21);
            this.txtServiceID.TabIndex = 0;
            // 
            // labServiceName
            // 
            this.labServiceName.Location = new System.Drawing.Point(20, 53);
            this.labServiceName.Name = "labServiceName";
            this.labServiceName.Size = new System.Drawing.Size(67, 14);
            this.labServiceName.Text = "服务名称:";
            this.labServiceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtServiceName
            // 
            this.txtServiceName.Location = new System.Drawing.Point(90, 50);
            this.txtServiceName.Name = "txtServiceName";
            this.txtServiceName.Size = new System.Drawing.Size(166, 21);
            this.txtServiceName.TabIndex = 1;
            // 
            // labDescription
            // 
            this.labDescription.Location = new System.Drawing.Point(20, 80);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(67, 14);
            this.labDescription.Text = "服务描述:";
            this.labDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 77);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(166, 21);
            this.txtDescription.TabIndex = 2;
            // 
            // labUnit
            // 
            this.labUnit.Location = new System.Drawing.Point(20, 107);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(67, 14);
            this.labUnit.Text = "单位:";
            this.labUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(90, 104);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(166, 21);
            this.txtUnit.TabIndex = 3;
            // 
            // labTagPrice
            // 
            this.labTagPrice.Location = new System.Drawing.Point(20, 134);
            this.labTagPrice.Name = "labTagPrice";
            this.labTagPrice.Size = new System.Drawing.Size(67, 14);
            this.labTagPrice.Text = "标准价:";
            this.labTagPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTagPrice
            // 
            this.txtTagPrice.Location = new System.Drawing.Point(90, 131);
            this.txtTagPrice.Name = "txtTagPrice";
            this.txtTagPrice.Size = new System.Drawing.Size(166, 21);
            this.txtTagPrice.TabIndex = 4;
            // 
            // labMemberPrice
            // 
            this.labMemberPrice.Location = new System.Drawing.Point(20, 161);
            this.labMemberPrice.Name = "labMemberPrice";
            this.labMemberPrice.Size = new System.Drawing.Size(67, 14);
            this.labMemberPrice.Text = "会员价:";
            this.labMemberPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMemberPrice
            // 
            this.txtMemberPrice.Location = new System.Drawing.Point(90, 158);
            this.txtMemberPrice.Name = "txtMemberPrice";
            this.txtMemberPrice.Size = new System.Drawing.Size(166, 21);
            this.txtMemberPrice.TabIndex = 5;
            // 
            // labPinYin
            // 
            this.labPinYin.Location = new System.Drawing.Point(20, 188);
            this.labPinYin.Name = "labPinYin";
            this.labPinYin.Size = new System.Drawing.Size(67, 14);
            this.labPinYin.Text = "拼音码:";
            this.labPinYin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPinYin
            // 
            this.txtPinYin.Location = new System.Drawing.Point(90, 185);
            this.txtPinYin.Name = "txtPinYin";
            this.txtPinYin.Size = new System.Drawing.Size(166, 21);
            this.txtPinYin.TabIndex = 6;
            // 
            // labBarcode
            // 
            this.labBarcode.Location = new System.Drawing.Point(20, 215);
            this.labBarcode.Name = "labBarcode";
            this.labBarcode.Size = new System.Drawing.Size(67, 14);
            this.labBarcode.Text = "条码:";
            this.labBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(90, 212);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(166, 21);
            this.txtBarcode.TabIndex = 7;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(88, 266);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 9;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcDetailEditor.Controls.Add(this.labServiceID);
            this.gcDetailEditor.Controls.Add(this.labServiceName);
            this.gcDetailEditor.Controls.Add(this.labDescription);
            this.gcDetailEditor.Controls.Add(this.labUnit);
            this.gcDetailEditor.Controls.Add(this.labTagPrice);
            this.gcDetailEditor.Controls.Add(this.labMemberPrice);
            this.gcDetailEditor.Controls.Add(this.labPinYin);
            this.gcDetailEditor.Controls.Add(this.labBarcode);
            this.gcDetailEditor.Controls.Add(this.txtServiceID);
            this.gcDetailEditor.Controls.Add(this.txtServiceName);
            this.gcDetailEditor.Controls.Add(this.txtDescription);
            this.gcDetailEditor.Controls.Add(this.txtUnit);
            this.gcDetailEditor.Controls.Add(this.txtTagPrice);
            this.gcDetailEditor.Controls.Add(this.txtMemberPrice);
            this.gcDetailEditor.Controls.Add(this.txtPinYin);
            this.gcDetailEditor.Controls.Add(this.txtBarcode);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(931, 565);
            this.gcDetailEditor.TabIndex = 61;
            this.gcDetailEditor.Text = "明细数据";
            // 
            // frmServiceProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.EnterFocusNextControl = true;
            this.Name = "frmServiceProject";
            this.Text = "服务项目";
            this.Load += new System.EventHandler(this.frmServiceProject_Load);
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
            this.gcDetailEditor.EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.txtServiceID.Properties.EndInit();
            this.txtServiceName.Properties.EndInit();
            this.txtDescription.Properties.EndInit();
            this.txtUnit.Properties.EndInit();
            this.txtTagPrice.Properties.EndInit();
            this.txtMemberPrice.Properties.EndInit();
            this.txtPinYin.Properties.EndInit();
            this.txtBarcode.Properties.EndInit();
            this.chkInUse.Properties.EndInit();
            this.LookUpEditInUse.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
