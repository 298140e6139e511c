namespace DataDictionary
{
    partial class frmPayType
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.GroupControl gcDetailEditor;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTypeID;
        private DevExpress.XtraEditors.TextEdit txtPayTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTypeName;
        private DevExpress.XtraEditors.TextEdit txtPayTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountID;
        private DevExpress.XtraEditors.LookUpEdit txtAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colSort;
        private DevExpress.XtraEditors.TextEdit txtSort;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
        private System.Windows.Forms.Label labPayTypeID;
        private System.Windows.Forms.Label labPayTypeName;
        private System.Windows.Forms.Label labAccountID;
        private System.Windows.Forms.Label labSort;
        private System.Windows.Forms.Label labRemark;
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
            this.colPayTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPayTypeID = new DevExpress.XtraEditors.TextEdit();
            this.colPayTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPayTypeName = new DevExpress.XtraEditors.TextEdit();
            this.colAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtAccountID = new DevExpress.XtraEditors.LookUpEdit();
            this.colSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSort = new DevExpress.XtraEditors.TextEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.labPayTypeID = new System.Windows.Forms.Label();
            this.labPayTypeName = new System.Windows.Forms.Label();
            this.labAccountID = new System.Windows.Forms.Label();
            this.labSort = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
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
            this.txtPayTypeID.Properties.BeginInit();
            this.txtPayTypeName.Properties.BeginInit();
            this.txtAccountID.Properties.BeginInit();
            this.txtSort.Properties.BeginInit();
            this.txtRemark.Properties.BeginInit();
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
            this.lblPrompt.Text = "支付方式(Pay Type)";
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
            this.colPayTypeID,
            this.colPayTypeName,
            this.colAccountID,
            this.colSort,
            this.colRemark,
            this.colInUse});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colPayTypeID
            // 
            this.colPayTypeID.Caption = "编号";
            this.colPayTypeID.FieldName = "PayTypeID";
            this.colPayTypeID.Name = "colPayTypeID";
            this.colPayTypeID.Visible = true;
            this.colPayTypeID.VisibleIndex = 0;
            // 
            // colPayTypeName
            // 
            this.colPayTypeName.Caption = "支付方式";
            this.colPayTypeName.FieldName = "PayTypeName";
            this.colPayTypeName.Name = "colPayTypeName";
            this.colPayTypeName.Visible = true;
            this.colPayTypeName.VisibleIndex = 1;
            // 
            // colAccountID
            // 
            this.colAccountID.Caption = "资金帐户";
            this.colAccountID.FieldName = "AccountID";
            this.colAccountID.Name = "colAccountID";
            this.colAccountID.Visible = true;
            this.colAccountID.VisibleIndex = 2;
            // 
            // colSort
            // 
            this.colSort.Caption = "排序";
            this.colSort.FieldName = "Sort";
            this.colSort.Name = "colSort";
            this.colSort.Visible = true;
            this.colSort.VisibleIndex = 3;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 4;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "在用状态";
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
            // labPayTypeID
            // 
            this.labPayTypeID.Location = new System.Drawing.Point(20, 26);
            this.labPayTypeID.Name = "labPayTypeID";
            this.labPayTypeID.Size = new System.Drawing.Size(67, 14);
            this.labPayTypeID.Text = "编号:";
            this.labPayTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPayTypeID
            // 
            this.txtPayTypeID.Location = new System.Drawing.Point(90, 23);
            this.txtPayTypeID.Name = "txtPayTypeID";
            this.txtPayTypeID.Size = new System.Drawing.Size(166, 21);
            this.txtPayTypeID.TabIndex = 0;
            // 
            // labPayTypeName
            // 
            this.labPayTypeName.Location = new System.Drawing.Point(20, 53);
            this.labPayTypeName.Name = "labPayTypeName";
            this.labPayTypeName.Size = new System.Drawing.Size(67, 14);
            this.labPayTypeName.Text = "支付方式:";
            this.labPayTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPayTypeName
            // 
            this.txtPayTypeName.Location = new System.Drawing.Point(90, 50);
            this.txtPayTypeName.Name = "txtPayTypeName";
            this.txtPayTypeName.Size = new System.Drawing.Size(166, 21);
            this.txtPayTypeName.TabIndex = 1;
            // 
            // labAccountID
            // 
            this.labAccountID.Location = new System.Drawing.Point(20, 80);
            this.labAccountID.Name = "labAccountID";
            this.labAccountID.Size = new System.Drawing.Size(67, 14);
            this.labAccountID.Text = "资金帐户:";
            this.labAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAccountID
            // 
            this.txtAccountID.Location = new System.Drawing.Point(90, 77);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAccountID.Properties.NullText = "";
            this.txtAccountID.Size = new System.Drawing.Size(166, 21);
            this.txtAccountID.TabIndex = 2;
            // 
            // labSort
            // 
            this.labSort.Location = new System.Drawing.Point(20, 107);
            this.labSort.Name = "labSort";
            this.labSort.Size = new System.Drawing.Size(67, 14);
            this.labSort.Text = "排序:";
            this.labSort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSort
            // 
            this.txtSort.Location = new System.Drawing.Point(90, 104);
            this.txtSort.Name = "txtSort";
            this.txtSort.Size = new System.Drawing.Size(166, 21);
            this.txtSort.TabIndex = 3;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(20, 134);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(90, 131);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(166, 21);
            this.txtRemark.TabIndex = 4;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(88, 158);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 5;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcDetailEditor.Controls.Add(this.labPayTypeID);
            this.gcDetailEditor.Controls.Add(this.labPayTypeName);
            this.gcDetailEditor.Controls.Add(this.labAccountID);
            this.gcDetailEditor.Controls.Add(this.labSort);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.txtPayTypeID);
            this.gcDetailEditor.Controls.Add(this.txtPayTypeName);
            this.gcDetailEditor.Controls.Add(this.txtAccountID);
            this.gcDetailEditor.Controls.Add(this.txtSort);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(931, 565);
            this.gcDetailEditor.TabIndex = 61;
            this.gcDetailEditor.Text = "明细数据";
            // 
            // frmPayType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.EnterFocusNextControl = true;
            this.Name = "frmPayType";
            this.Text = "支付方式";
            this.Load += new System.EventHandler(this.frmPayType_Load);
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
            this.txtPayTypeID.Properties.EndInit();
            this.txtPayTypeName.Properties.EndInit();
            this.txtAccountID.Properties.EndInit();
            this.txtSort.Properties.EndInit();
            this.txtRemark.Properties.EndInit();
            this.chkInUse.Properties.EndInit();
            this.LookUpEditInUse.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
