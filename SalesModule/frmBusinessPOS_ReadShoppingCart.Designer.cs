namespace SalesModule
{
    partial class frmBusinessPOS_ReadShoppingCart
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcCart;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCart;
        private DevExpress.XtraGrid.Columns.GridColumn colDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonID;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditPerson;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            this.gcCart = new DevExpress.XtraGrid.GridControl();
            this.gvCart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditPerson = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gcCart.BeginInit();
            this.gvCart.BeginInit();
            this.pnlButtons.BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcCart
            // 
            this.gcCart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCart.MainView = this.gvCart;
            this.gcCart.Name = "gcCart";
            this.gcCart.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditTrader,
            this.LookUpEditPerson});
            this.gcCart.Size = new System.Drawing.Size(520, 260);
            this.gcCart.TabIndex = 0;
            this.gcCart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCart});
            // 
            // gvCart
            // 
            this.gvCart.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDateTime,
            this.colTraderID,
            this.colPersonID,
            this.colQty,
            this.colAmount});
            this.gvCart.GridControl = this.gcCart;
            this.gvCart.Name = "gvCart";
            this.gvCart.OptionsBehavior.Editable = false;
            this.gvCart.OptionsView.ShowGroupPanel = false;
            // 
            // colDateTime
            // 
            this.colDateTime.Caption = "挂单时间";
            this.colDateTime.FieldName = "DateTime";
            this.colDateTime.Name = "colDateTime";
            this.colDateTime.Visible = true;
            this.colDateTime.VisibleIndex = 0;
            this.colDateTime.Width = 130;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "顾客";
            this.colTraderID.ColumnEdit = this.LookUpEditTrader;
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 1;
            this.colTraderID.Width = 120;
            // 
            // colPersonID
            // 
            this.colPersonID.Caption = "营业员";
            this.colPersonID.ColumnEdit = this.LookUpEditPerson;
            this.colPersonID.FieldName = "PersonID";
            this.colPersonID.Name = "colPersonID";
            this.colPersonID.Visible = true;
            this.colPersonID.VisibleIndex = 2;
            this.colPersonID.Width = 90;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 3;
            this.colQty.Width = 70;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 90;
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.AutoHeight = false;
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            // 
            // LookUpEditPerson
            // 
            this.LookUpEditPerson.AutoHeight = false;
            this.LookUpEditPerson.Name = "LookUpEditPerson";
            this.LookUpEditPerson.NullText = "";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(520, 40);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(352, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "取单";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(435, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            // 
            // frmBusinessPOS_ReadShoppingCart
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.gcCart);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBusinessPOS_ReadShoppingCart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "取单";
            this.gcCart.EndInit();
            this.gvCart.EndInit();
            this.pnlButtons.EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
