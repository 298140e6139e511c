namespace SystemModule
{
    partial class frmSystemLog
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private System.Windows.Forms.Label lab_KeyString;
        private DevExpress.XtraEditors.TextEdit txtKeyString;
        private System.Windows.Forms.Label lab_LogUser;
        private DevExpress.XtraEditors.LookUpEdit txtLogUser;
        private System.Windows.Forms.Label lab_LogDateFrom;
        private DevExpress.XtraEditors.DateEdit docDateFrom;
        private System.Windows.Forms.Label lab_LogDateTo;
        private DevExpress.XtraEditors.DateEdit docDateTo;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLogUser;
        private DevExpress.XtraGrid.Columns.GridColumn colOPType;
        private DevExpress.XtraGrid.Columns.GridColumn colTableName;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyFieldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditLogUser;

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
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.lab_KeyString = new System.Windows.Forms.Label();
            this.txtKeyString = new DevExpress.XtraEditors.TextEdit();
            this.lab_LogUser = new System.Windows.Forms.Label();
            this.txtLogUser = new DevExpress.XtraEditors.LookUpEdit();
            this.lab_LogDateFrom = new System.Windows.Forms.Label();
            this.docDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lab_LogDateTo = new System.Windows.Forms.Label();
            this.docDateTo = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTableName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyFieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditLogUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlSummary.SuspendLayout();
            this.gcNavigator.BeginInit();
            this.gcNavigator.SuspendLayout();
            this.pictureBox1.BeginInit();
            this.gcFindGroup.BeginInit();
            this.gcFindGroup.SuspendLayout();
            this.txtKeyString.Properties.BeginInit();
            this.txtLogUser.Properties.BeginInit();
            this.docDateFrom.Properties.BeginInit();
            this.docDateTo.Properties.BeginInit();
            this.gcSummary.BeginInit();
            this.gvSummary.BeginInit();
            this.LookUpEditLogUser.BeginInit();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.gcSummary);
            this.pnlSummary.Controls.Add(this.gcFindGroup);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(153, 14);
            this.lblPrompt.Text = "系统日志(System Log)";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindGroup.Controls.Add(this.lab_KeyString);
            this.gcFindGroup.Controls.Add(this.txtKeyString);
            this.gcFindGroup.Controls.Add(this.lab_LogUser);
            this.gcFindGroup.Controls.Add(this.txtLogUser);
            this.gcFindGroup.Controls.Add(this.lab_LogDateFrom);
            this.gcFindGroup.Controls.Add(this.docDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_LogDateTo);
            this.gcFindGroup.Controls.Add(this.docDateTo);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(938, 56);
            this.gcFindGroup.TabIndex = 0;
            // 
            // lab_KeyString
            // 
            this.lab_KeyString.Location = new System.Drawing.Point(3, 10);
            this.lab_KeyString.Name = "lab_KeyString";
            this.lab_KeyString.Size = new System.Drawing.Size(67, 14);
            this.lab_KeyString.Text = "关键字:";
            this.lab_KeyString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKeyString
            // 
            this.txtKeyString.Location = new System.Drawing.Point(73, 7);
            this.txtKeyString.Name = "txtKeyString";
            this.txtKeyString.Size = new System.Drawing.Size(150, 21);
            this.txtKeyString.TabIndex = 0;
            // 
            // lab_LogUser
            // 
            this.lab_LogUser.Location = new System.Drawing.Point(3, 33);
            this.lab_LogUser.Name = "lab_LogUser";
            this.lab_LogUser.Size = new System.Drawing.Size(67, 14);
            this.lab_LogUser.Text = "用户:";
            this.lab_LogUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLogUser
            // 
            this.txtLogUser.Location = new System.Drawing.Point(73, 30);
            this.txtLogUser.Name = "txtLogUser";
            this.txtLogUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLogUser.Properties.NullText = "";
            this.txtLogUser.Size = new System.Drawing.Size(150, 21);
            this.txtLogUser.TabIndex = 1;
            // 
            // lab_LogDateFrom
            // 
            this.lab_LogDateFrom.Location = new System.Drawing.Point(233, 10);
            this.lab_LogDateFrom.Name = "lab_LogDateFrom";
            this.lab_LogDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_LogDateFrom.Text = "日志日期:";
            this.lab_LogDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // docDateFrom
            // 
            this.docDateFrom.EditValue = null;
            this.docDateFrom.Location = new System.Drawing.Point(303, 7);
            this.docDateFrom.Name = "docDateFrom";
            this.docDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.docDateFrom.Size = new System.Drawing.Size(100, 21);
            this.docDateFrom.TabIndex = 2;
            // 
            // lab_LogDateTo
            // 
            this.lab_LogDateTo.Location = new System.Drawing.Point(233, 33);
            this.lab_LogDateTo.Name = "lab_LogDateTo";
            this.lab_LogDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_LogDateTo.Text = "至:";
            this.lab_LogDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // docDateTo
            // 
            this.docDateTo.EditValue = null;
            this.docDateTo.Location = new System.Drawing.Point(303, 30);
            this.docDateTo.Name = "docDateTo";
            this.docDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.docDateTo.Size = new System.Drawing.Size(100, 21);
            this.docDateTo.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(420, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(490, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 44);
            this.btnEmpty.TabIndex = 5;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditLogUser});
            this.gcSummary.Size = new System.Drawing.Size(938, 539);
            this.gcSummary.TabIndex = 1;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogDate,
            this.colLogUser,
            this.colOPType,
            this.colTableName,
            this.colKeyFieldName,
            this.colKeyFieldValue,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 40;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsBehavior.Editable = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            this.gvSummary.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLogDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colLogDate
            // 
            this.colLogDate.Caption = "日志时间";
            this.colLogDate.FieldName = "LogDate";
            this.colLogDate.Name = "colLogDate";
            this.colLogDate.Visible = true;
            this.colLogDate.VisibleIndex = 0;
            this.colLogDate.Width = 130;
            // 
            // colLogUser
            // 
            this.colLogUser.Caption = "用户";
            this.colLogUser.ColumnEdit = this.LookUpEditLogUser;
            this.colLogUser.FieldName = "LogUser";
            this.colLogUser.Name = "colLogUser";
            this.colLogUser.Visible = true;
            this.colLogUser.VisibleIndex = 1;
            this.colLogUser.Width = 90;
            // 
            // colOPType
            // 
            this.colOPType.Caption = "操作类型";
            this.colOPType.FieldName = "OPType";
            this.colOPType.Name = "colOPType";
            this.colOPType.Visible = true;
            this.colOPType.VisibleIndex = 2;
            this.colOPType.Width = 70;
            // 
            // colTableName
            // 
            this.colTableName.Caption = "数据表";
            this.colTableName.FieldName = "TableName";
            this.colTableName.Name = "colTableName";
            this.colTableName.Visible = true;
            this.colTableName.VisibleIndex = 3;
            this.colTableName.Width = 110;
            // 
            // colKeyFieldName
            // 
            this.colKeyFieldName.Caption = "主键字段";
            this.colKeyFieldName.FieldName = "KeyFieldName";
            this.colKeyFieldName.Name = "colKeyFieldName";
            this.colKeyFieldName.Visible = true;
            this.colKeyFieldName.VisibleIndex = 4;
            this.colKeyFieldName.Width = 90;
            // 
            // colKeyFieldValue
            // 
            this.colKeyFieldValue.Caption = "主键值";
            this.colKeyFieldValue.FieldName = "KeyFieldValue";
            this.colKeyFieldValue.Name = "colKeyFieldValue";
            this.colKeyFieldValue.Visible = true;
            this.colKeyFieldValue.VisibleIndex = 5;
            this.colKeyFieldValue.Width = 110;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "修改内容";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 6;
            this.colRemark.Width = 400;

            // 
            // LookUpEditLogUser
            // 
            this.LookUpEditLogUser.AutoHeight = false;
            this.LookUpEditLogUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditLogUser.Name = "LookUpEditLogUser";
            this.LookUpEditLogUser.NullText = "";
            // 
            // frmSystemLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.EnterFocusNextControl = true;
            this.Name = "frmSystemLog";
            this.Text = "系统日志";
            this.Load += new System.EventHandler(this.frmSystemLog_Load);
            this.pnlSummary.ResumeLayout(false);
            this.gcNavigator.EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            this.pictureBox1.EndInit();
            this.gcFindGroup.EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.txtKeyString.Properties.EndInit();
            this.txtLogUser.Properties.EndInit();
            this.docDateFrom.Properties.EndInit();
            this.docDateTo.Properties.EndInit();
            this.gcSummary.EndInit();
            this.gvSummary.EndInit();
            this.LookUpEditLogUser.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
