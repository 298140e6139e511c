namespace DataDictionary
{
    partial class frmGoodsCategory
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.GroupControl gcDetailEditor;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryID;
        private DevExpress.XtraEditors.TextEdit txtCategoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraEditors.TextEdit txtCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colParentId;
        private DevExpress.XtraEditors.LookUpEdit txtParentId;
        private System.Windows.Forms.Label labCategoryID;
        private System.Windows.Forms.Label labCategoryName;
        private System.Windows.Forms.Label labParentId;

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
            this.colCategoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCategoryID = new DevExpress.XtraEditors.TextEdit();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCategoryName = new DevExpress.XtraEditors.TextEdit();
            this.colParentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtParentId = new DevExpress.XtraEditors.LookUpEdit();
            this.labCategoryID = new System.Windows.Forms.Label();
            this.labCategoryName = new System.Windows.Forms.Label();
            this.labParentId = new System.Windows.Forms.Label();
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
            this.txtCategoryID.Properties.BeginInit();
            this.txtCategoryName.Properties.BeginInit();
            this.txtParentId.Properties.BeginInit();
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
            this.lblPrompt.Text = "商品类别(Goods Category)";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.Location = new System.Drawing.Point(0, 0);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.Size = new System.Drawing.Size(931, 565);
            this.gcSummary.TabIndex = 11;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategoryID,
            this.colCategoryName,
            this.colParentId});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colCategoryID
            // 
            this.colCategoryID.Caption = "类别编号";
            this.colCategoryID.FieldName = "CategoryID";
            this.colCategoryID.Name = "colCategoryID";
            this.colCategoryID.Visible = true;
            this.colCategoryID.VisibleIndex = 0;
            // 
            // colCategoryName
            // 
            this.colCategoryName.Caption = "类别名称";
            this.colCategoryName.FieldName = "CategoryName";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.Visible = true;
            this.colCategoryName.VisibleIndex = 1;
            // 
            // colParentId
            // 
            this.colParentId.Caption = "上级类别";
            this.colParentId.FieldName = "ParentId";
            this.colParentId.Name = "colParentId";
            this.colParentId.Visible = true;
            this.colParentId.VisibleIndex = 2;
            // 
            // labCategoryID
            // 
            this.labCategoryID.Location = new System.Drawing.Point(20, 26);
            this.labCategoryID.Name = "labCategoryID";
            this.labCategoryID.Size = new System.Drawing.Size(67, 14);
            this.labCategoryID.Text = "类别编号:";
            this.labCategoryID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCategoryID
            // 
            this.txtCategoryID.Location = new System.Drawing.Point(90, 23);
            this.txtCategoryID.Name = "txtCategoryID";
            this.txtCategoryID.Size = new System.Drawing.Size(166, 21);
            this.txtCategoryID.TabIndex = 0;
            // 
            // labCategoryName
            // 
            this.labCategoryName.Location = new System.Drawing.Point(20, 53);
            this.labCategoryName.Name = "labCategoryName";
            this.labCategoryName.Size = new System.Drawing.Size(67, 14);
            this.labCategoryName.Text = "类别名称:";
            this.labCategoryName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Location = new System.Drawing.Point(90, 50);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(166, 21);
            this.txtCategoryName.TabIndex = 1;
            // 
            // labParentId
            // 
            this.labParentId.Location = new System.Drawing.Point(20, 80);
            this.labParentId.Name = "labParentId";
            this.labParentId.Size = new System.Drawing.Size(67, 14);
            this.labParentId.Text = "上级类别:";
            this.labParentId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtParentId
            // 
            this.txtParentId.Location = new System.Drawing.Point(90, 77);
            this.txtParentId.Name = "txtParentId";
            this.txtParentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParentId.Properties.NullText = "";
            this.txtParentId.Size = new System.Drawing.Size(166, 21);
            this.txtParentId.TabIndex = 2;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcDetailEditor.Controls.Add(this.labCategoryID);
            this.gcDetailEditor.Controls.Add(this.labCategoryName);
            this.gcDetailEditor.Controls.Add(this.labParentId);
            this.gcDetailEditor.Controls.Add(this.txtCategoryID);
            this.gcDetailEditor.Controls.Add(this.txtCategoryName);
            this.gcDetailEditor.Controls.Add(this.txtParentId);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(931, 565);
            this.gcDetailEditor.TabIndex = 61;
            this.gcDetailEditor.Text = "明细数据";
            // 
            // frmGoodsCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.EnterFocusNextControl = true;
            this.Name = "frmGoodsCategory";
            this.Text = "商品类别";
            this.Load += new System.EventHandler(this.frmGoodsCategory_Load);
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
            this.txtCategoryID.Properties.EndInit();
            this.txtCategoryName.Properties.EndInit();
            this.txtParentId.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
