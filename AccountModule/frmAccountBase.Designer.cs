using GridLookUpEdit_MultiAutoSearch;

namespace AccountModule
{
    partial class frmAccountBase
    {
        private System.ComponentModel.IContainer components = null;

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
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lab_DocNo = new System.Windows.Forms.Label();
            this.txt_DocNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_CustomerID = new System.Windows.Forms.Label();
            this.txt_CustomerID = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditPerson = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditAppUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditCreatedBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelDetailPage = new DevExpress.XtraEditors.PanelControl();
            this.pcEdit = new DevExpress.XtraEditors.PanelControl();
            this.labOrderID = new System.Windows.Forms.Label();
            this.txtOrderID = new DevExpress.XtraEditors.TextEdit();
            this.labHappenDay = new System.Windows.Forms.Label();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.labConnectedID = new System.Windows.Forms.Label();
            this.txtConnectedID = new DevExpress.XtraEditors.ButtonEdit();
            this.labAmount = new System.Windows.Forms.Label();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.labCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.labSalesman = new System.Windows.Forms.Label();
            this.txtSalesman = new DevExpress.XtraEditors.LookUpEdit();
            this.labRemark = new System.Windows.Forms.Label();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labCreatedBy = new System.Windows.Forms.Label();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.labCreationDate = new System.Windows.Forms.Label();
            this.txtCreationDate = new DevExpress.XtraEditors.DateEdit();
            this.labAppUser = new System.Windows.Forms.Label();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.labAppDate = new System.Windows.Forms.Label();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.gcDetail = new GridLookUpEdit_MultiAutoSearch.CustomGridControl();
            this.gvDetail = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_PayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Account = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditPayType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xtraTabAttachFile = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucAttachment1 = new Library.UserControls.ucAttachment();
            this.tpSummary.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.tcBusiness.BeginInit();
            this.tcBusiness.SuspendLayout();
            this.gcNavigator.BeginInit();
            this.gcNavigator.SuspendLayout();
            this.pictureBox1.BeginInit();
            this.gcFindGroup.BeginInit();
            this.gcFindGroup.SuspendLayout();
            this.gcSummary.BeginInit();
            this.gvSummary.BeginInit();
            this.panelDetailPage.BeginInit();
            this.panelDetailPage.SuspendLayout();
            this.pcEdit.BeginInit();
            this.pcEdit.SuspendLayout();
            this.gcDetail.BeginInit();
            this.gvDetail.BeginInit();
            this.xtraTabAttachFile.BeginInit();
            this.xtraTabAttachFile.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.panelDetailPage);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(120, 14);
            this.lblPrompt.Text = "财务单据";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Controls.Add(this.lab_DocNo);
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_CustomerID);
            this.gcFindGroup.Controls.Add(this.txt_CustomerID);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(931, 56);
            this.gcFindGroup.TabIndex = 15;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::AccountModule.Properties.Resources.find50x50;
            this.pictureBox3.Location = new System.Drawing.Point(3, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.TabStop = false;
            // 
            // lab_DocNo
            // 
            this.lab_DocNo.Location = new System.Drawing.Point(58, 8);
            this.lab_DocNo.Name = "lab_DocNo";
            this.lab_DocNo.Size = new System.Drawing.Size(75, 14);
            this.lab_DocNo.Text = "单据编号:";
            this.lab_DocNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.Location = new System.Drawing.Point(136, 5);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Size = new System.Drawing.Size(130, 21);
            this.txt_DocNo.TabIndex = 0;
            // 
            // lab_CustomerID
            // 
            this.lab_CustomerID.Location = new System.Drawing.Point(58, 33);
            this.lab_CustomerID.Name = "lab_CustomerID";
            this.lab_CustomerID.Size = new System.Drawing.Size(75, 14);
            this.lab_CustomerID.Text = "往来单位:";
            this.lab_CustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CustomerID
            // 
            this.txt_CustomerID.Location = new System.Drawing.Point(136, 30);
            this.txt_CustomerID.Name = "txt_CustomerID";
            this.txt_CustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CustomerID.Properties.NullText = "";
            this.txt_CustomerID.Properties.PopupFormSize = new System.Drawing.Size(280, 210);
            this.txt_CustomerID.Size = new System.Drawing.Size(130, 21);
            this.txt_CustomerID.TabIndex = 1;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(272, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(75, 14);
            this.lab_DocDateFrom.Text = "单据日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.Location = new System.Drawing.Point(350, 5);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 2;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(272, 33);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(75, 14);
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.Location = new System.Drawing.Point(350, 30);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(465, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(535, 5);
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
            this.LookUpEditTraderName,
            this.LookUpEditPerson,
            this.LookUpEditFlagApp,
            this.LookUpEditAppUser,
            this.LookUpEditCreatedBy});
            this.gcSummary.Size = new System.Drawing.Size(931, 509);
            this.gcSummary.TabIndex = 16;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colHappenDay,
            this.colTraderID,
            this.colAmount,
            this.colConnectedID,
            this.colPersonID,
            this.colFlagApp,
            this.colAppUser,
            this.colAppDate,
            this.colCreatedBy,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsBehavior.Editable = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "单据编号";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.SummaryItem.DisplayFormat = "共{0}张";
            this.colOrderID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 120;
            // 
            // colHappenDay
            // 
            this.colHappenDay.Caption = "单据日期";
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 1;
            this.colHappenDay.Width = 90;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "往来单位";
            this.colTraderID.ColumnEdit = this.LookUpEditTraderName;
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 2;
            this.colTraderID.Width = 130;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:n2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 90;
            // 
            // colConnectedID
            // 
            this.colConnectedID.Caption = "关联单号";
            this.colConnectedID.FieldName = "ConnectedID";
            this.colConnectedID.Name = "colConnectedID";
            this.colConnectedID.Visible = true;
            this.colConnectedID.VisibleIndex = 4;
            this.colConnectedID.Width = 110;
            // 
            // colPersonID
            // 
            this.colPersonID.Caption = "经办人";
            this.colPersonID.ColumnEdit = this.LookUpEditPerson;
            this.colPersonID.FieldName = "PersonID";
            this.colPersonID.Name = "colPersonID";
            this.colPersonID.Visible = true;
            this.colPersonID.VisibleIndex = 5;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 6;
            this.colFlagApp.Width = 60;
            // 
            // colAppUser
            // 
            this.colAppUser.Caption = "审核人";
            this.colAppUser.ColumnEdit = this.LookUpEditAppUser;
            this.colAppUser.FieldName = "AppUser";
            this.colAppUser.Name = "colAppUser";
            this.colAppUser.Visible = true;
            this.colAppUser.VisibleIndex = 7;
            // 
            // colAppDate
            // 
            this.colAppDate.Caption = "审核日期";
            this.colAppDate.FieldName = "AppDate";
            this.colAppDate.Name = "colAppDate";
            this.colAppDate.Visible = true;
            this.colAppDate.VisibleIndex = 8;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "制单人";
            this.colCreatedBy.ColumnEdit = this.LookUpEditCreatedBy;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 9;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            this.colRemark.Width = 160;
            // 
            // LookUpEditTraderName
            // 
            this.LookUpEditTraderName.Name = "LookUpEditTraderName";
            this.LookUpEditTraderName.NullText = "";
            // 
            // LookUpEditPerson
            // 
            this.LookUpEditPerson.Name = "LookUpEditPerson";
            this.LookUpEditPerson.NullText = "";
            // 
            // LookUpEditFlagApp
            // 
            this.LookUpEditFlagApp.Name = "LookUpEditFlagApp";
            this.LookUpEditFlagApp.NullText = "";
            // 
            // LookUpEditAppUser
            // 
            this.LookUpEditAppUser.Name = "LookUpEditAppUser";
            this.LookUpEditAppUser.NullText = "";
            // 
            // LookUpEditCreatedBy
            // 
            this.LookUpEditCreatedBy.Name = "LookUpEditCreatedBy";
            this.LookUpEditCreatedBy.NullText = "";
            // 
            // panelDetailPage
            // 
            this.panelDetailPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDetailPage.Controls.Add(this.gcDetail);
            this.panelDetailPage.Controls.Add(this.xtraTabAttachFile);
            this.panelDetailPage.Controls.Add(this.pcEdit);
            this.panelDetailPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetailPage.Location = new System.Drawing.Point(0, 0);
            this.panelDetailPage.Name = "panelDetailPage";
            this.panelDetailPage.Size = new System.Drawing.Size(931, 565);
            this.panelDetailPage.TabIndex = 17;
            // 
            // pcEdit
            // 
            this.pcEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcEdit.Controls.Add(this.labOrderID);
            this.pcEdit.Controls.Add(this.txtOrderID);
            this.pcEdit.Controls.Add(this.labHappenDay);
            this.pcEdit.Controls.Add(this.txtHappenDay);
            this.pcEdit.Controls.Add(this.labConnectedID);
            this.pcEdit.Controls.Add(this.txtConnectedID);
            this.pcEdit.Controls.Add(this.labAmount);
            this.pcEdit.Controls.Add(this.txtAmount);
            this.pcEdit.Controls.Add(this.labCustomer);
            this.pcEdit.Controls.Add(this.txtCustomer);
            this.pcEdit.Controls.Add(this.labSalesman);
            this.pcEdit.Controls.Add(this.txtSalesman);
            this.pcEdit.Controls.Add(this.labRemark);
            this.pcEdit.Controls.Add(this.txtRemark);
            this.pcEdit.Controls.Add(this.labCreatedBy);
            this.pcEdit.Controls.Add(this.txtCreatedBy);
            this.pcEdit.Controls.Add(this.labCreationDate);
            this.pcEdit.Controls.Add(this.txtCreationDate);
            this.pcEdit.Controls.Add(this.labAppUser);
            this.pcEdit.Controls.Add(this.txtAppUser);
            this.pcEdit.Controls.Add(this.labAppDate);
            this.pcEdit.Controls.Add(this.txtAppDate);
            this.pcEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcEdit.Location = new System.Drawing.Point(0, 0);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(931, 95);
            this.pcEdit.TabIndex = 15;
            // 
            // labOrderID
            // 
            this.labOrderID.Location = new System.Drawing.Point(5, 11);
            this.labOrderID.Name = "labOrderID";
            this.labOrderID.Size = new System.Drawing.Size(75, 14);
            this.labOrderID.Text = "单据编号:";
            this.labOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderID
            // 
            this.txtOrderID.Location = new System.Drawing.Point(82, 8);
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.Size = new System.Drawing.Size(140, 21);
            this.txtOrderID.TabIndex = 0;
            // 
            // labHappenDay
            // 
            this.labHappenDay.Location = new System.Drawing.Point(235, 11);
            this.labHappenDay.Name = "labHappenDay";
            this.labHappenDay.Size = new System.Drawing.Size(75, 14);
            this.labHappenDay.Text = "单据日期:";
            this.labHappenDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHappenDay
            // 
            this.txtHappenDay.Location = new System.Drawing.Point(312, 8);
            this.txtHappenDay.Name = "txtHappenDay";
            this.txtHappenDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHappenDay.Size = new System.Drawing.Size(140, 21);
            this.txtHappenDay.TabIndex = 1;
            // 
            // labConnectedID
            // 
            this.labConnectedID.Location = new System.Drawing.Point(465, 11);
            this.labConnectedID.Name = "labConnectedID";
            this.labConnectedID.Size = new System.Drawing.Size(75, 14);
            this.labConnectedID.Text = "关联单号:";
            this.labConnectedID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConnectedID
            // 
            this.txtConnectedID.Location = new System.Drawing.Point(542, 8);
            this.txtConnectedID.Name = "txtConnectedID";
            this.txtConnectedID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtConnectedID.Size = new System.Drawing.Size(140, 21);
            this.txtConnectedID.TabIndex = 2;
            this.txtConnectedID.ToolTip = "选择关联单据";
            this.txtConnectedID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtConnectedID_ButtonClick);
            // 
            // labAmount
            // 
            this.labAmount.Location = new System.Drawing.Point(695, 11);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(75, 14);
            this.labAmount.Text = "金额:";
            this.labAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(772, 8);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(140, 21);
            this.txtAmount.TabIndex = 3;
            // 
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(5, 38);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(75, 14);
            this.labCustomer.Text = "往来单位:";
            this.labCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(82, 35);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCustomer.Properties.NullText = "";
            this.txtCustomer.Properties.PopupFormSize = new System.Drawing.Size(289, 210);
            this.txtCustomer.Size = new System.Drawing.Size(140, 21);
            this.txtCustomer.TabIndex = 4;
            // 
            // labSalesman
            // 
            this.labSalesman.Location = new System.Drawing.Point(235, 38);
            this.labSalesman.Name = "labSalesman";
            this.labSalesman.Size = new System.Drawing.Size(75, 14);
            this.labSalesman.Text = "经办人:";
            this.labSalesman.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSalesman
            // 
            this.txtSalesman.Location = new System.Drawing.Point(312, 35);
            this.txtSalesman.Name = "txtSalesman";
            this.txtSalesman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSalesman.Properties.NullText = "";
            this.txtSalesman.Size = new System.Drawing.Size(140, 21);
            this.txtSalesman.TabIndex = 5;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(465, 38);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(75, 14);
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(542, 35);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(370, 21);
            this.txtRemark.TabIndex = 6;
            // 
            // labCreatedBy
            // 
            this.labCreatedBy.Location = new System.Drawing.Point(5, 65);
            this.labCreatedBy.Name = "labCreatedBy";
            this.labCreatedBy.Size = new System.Drawing.Size(75, 14);
            this.labCreatedBy.Text = "制单人:";
            this.labCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(82, 62);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreatedBy.Properties.NullText = "";
            this.txtCreatedBy.Size = new System.Drawing.Size(140, 21);
            this.txtCreatedBy.TabIndex = 7;
            // 
            // labCreationDate
            // 
            this.labCreationDate.Location = new System.Drawing.Point(235, 65);
            this.labCreationDate.Name = "labCreationDate";
            this.labCreationDate.Size = new System.Drawing.Size(75, 14);
            this.labCreationDate.Text = "制单日期:";
            this.labCreationDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreationDate
            // 
            this.txtCreationDate.Location = new System.Drawing.Point(312, 62);
            this.txtCreationDate.Name = "txtCreationDate";
            this.txtCreationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreationDate.Size = new System.Drawing.Size(140, 21);
            this.txtCreationDate.TabIndex = 8;
            // 
            // labAppUser
            // 
            this.labAppUser.Location = new System.Drawing.Point(465, 65);
            this.labAppUser.Name = "labAppUser";
            this.labAppUser.Size = new System.Drawing.Size(75, 14);
            this.labAppUser.Text = "审核人:";
            this.labAppUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppUser
            // 
            this.txtAppUser.Location = new System.Drawing.Point(542, 62);
            this.txtAppUser.Name = "txtAppUser";
            this.txtAppUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppUser.Properties.NullText = "";
            this.txtAppUser.Size = new System.Drawing.Size(140, 21);
            this.txtAppUser.TabIndex = 9;
            // 
            // labAppDate
            // 
            this.labAppDate.Location = new System.Drawing.Point(695, 65);
            this.labAppDate.Name = "labAppDate";
            this.labAppDate.Size = new System.Drawing.Size(75, 14);
            this.labAppDate.Text = "审核日期:";
            this.labAppDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppDate
            // 
            this.txtAppDate.Location = new System.Drawing.Point(772, 62);
            this.txtAppDate.Name = "txtAppDate";
            this.txtAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppDate.Size = new System.Drawing.Size(140, 21);
            this.txtAppDate.TabIndex = 10;
            // 
            // xtraTabAttachFile
            // 
            this.xtraTabAttachFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.xtraTabAttachFile.Location = new System.Drawing.Point(691, 95);
            this.xtraTabAttachFile.Name = "xtraTabAttachFile";
            this.xtraTabAttachFile.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabAttachFile.Size = new System.Drawing.Size(240, 470);
            this.xtraTabAttachFile.TabIndex = 17;
            this.xtraTabAttachFile.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucAttachment1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(233, 440);
            this.xtraTabPage1.Text = "附件";
            // 
            // ucAttachment1
            // 
            this.ucAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ucAttachment1.MinimumSize = new System.Drawing.Size(233, 93);
            this.ucAttachment1.Name = "ucAttachment1";
            this.ucAttachment1.Padding = new System.Windows.Forms.Padding(2);
            this.ucAttachment1.Size = new System.Drawing.Size(233, 440);
            this.ucAttachment1.TabIndex = 0;
            // 
            // gcDetail
            // 
            this.gcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcDetail.Location = new System.Drawing.Point(0, 95);
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditPayType,
            this.LookUpEditAccount});
            this.gcDetail.Size = new System.Drawing.Size(691, 470);
            this.gcDetail.TabIndex = 16;
            this.gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colD_Queue,
            this.colD_PayType,
            this.colD_Account,
            this.colD_Amount,
            this.colD_Remark});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
            // 
            // colD_Queue
            // 
            this.colD_Queue.Caption = "#";
            this.colD_Queue.FieldName = "Queue";
            this.colD_Queue.Name = "colD_Queue";
            this.colD_Queue.OptionsColumn.AllowEdit = false;
            this.colD_Queue.OptionsColumn.ReadOnly = true;
            this.colD_Queue.Visible = true;
            this.colD_Queue.VisibleIndex = 0;
            this.colD_Queue.Width = 40;
            // 
            // colD_PayType
            // 
            this.colD_PayType.Caption = "支付方式";
            this.colD_PayType.ColumnEdit = this.LookUpEditPayType;
            this.colD_PayType.FieldName = "PayType";
            this.colD_PayType.Name = "colD_PayType";
            this.colD_PayType.Visible = true;
            this.colD_PayType.VisibleIndex = 1;
            this.colD_PayType.Width = 120;
            // 
            // colD_Account
            // 
            this.colD_Account.Caption = "资金帐户";
            this.colD_Account.ColumnEdit = this.LookUpEditAccount;
            this.colD_Account.FieldName = "Account";
            this.colD_Account.Name = "colD_Account";
            this.colD_Account.Visible = true;
            this.colD_Account.VisibleIndex = 2;
            this.colD_Account.Width = 120;
            // 
            // colD_Amount
            // 
            this.colD_Amount.Caption = "金额";
            this.colD_Amount.FieldName = "Amount";
            this.colD_Amount.Name = "colD_Amount";
            this.colD_Amount.SummaryItem.DisplayFormat = "{0:n2}";
            this.colD_Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount.Visible = true;
            this.colD_Amount.VisibleIndex = 3;
            this.colD_Amount.Width = 100;
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "摘要";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 4;
            this.colD_Remark.Width = 300;
            // 
            // LookUpEditPayType
            // 
            this.LookUpEditPayType.Name = "LookUpEditPayType";
            this.LookUpEditPayType.NullText = "";
            // 
            // LookUpEditAccount
            // 
            this.LookUpEditAccount.Name = "LookUpEditAccount";
            this.LookUpEditAccount.NullText = "";
            // 
            // frmAccountBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 621);
            this.Name = "frmAccountBase";
            this.Text = "财务单据";
            this.Load += new System.EventHandler(this.frmAccountBase_Load);
            this.tpSummary.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.tcBusiness.EndInit();
            this.tcBusiness.ResumeLayout(false);
            this.gcNavigator.EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            this.pictureBox1.EndInit();
            this.gcFindGroup.EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcSummary.EndInit();
            this.gvSummary.EndInit();
            this.panelDetailPage.EndInit();
            this.panelDetailPage.ResumeLayout(false);
            this.pcEdit.EndInit();
            this.pcEdit.ResumeLayout(false);
            this.gcDetail.EndInit();
            this.gvDetail.EndInit();
            this.xtraTabAttachFile.EndInit();
            this.xtraTabAttachFile.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lab_DocNo;
        private DevExpress.XtraEditors.ComboBoxEdit txt_DocNo;
        protected System.Windows.Forms.Label lab_CustomerID;
        private CustomGridLookUpEdit txt_CustomerID;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private System.Windows.Forms.Label lab_DocDateTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDay;
        protected DevExpress.XtraGrid.Columns.GridColumn colTraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colConnectedID;
        protected DevExpress.XtraGrid.Columns.GridColumn colPersonID;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditPerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
        private DevExpress.XtraEditors.PanelControl panelDetailPage;
        private DevExpress.XtraEditors.PanelControl pcEdit;
        private System.Windows.Forms.Label labOrderID;
        private DevExpress.XtraEditors.TextEdit txtOrderID;
        private System.Windows.Forms.Label labHappenDay;
        private DevExpress.XtraEditors.DateEdit txtHappenDay;
        private System.Windows.Forms.Label labConnectedID;
        private DevExpress.XtraEditors.ButtonEdit txtConnectedID;
        private System.Windows.Forms.Label labAmount;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        protected System.Windows.Forms.Label labCustomer;
        private CustomGridLookUpEdit txtCustomer;
        protected System.Windows.Forms.Label labSalesman;
        private DevExpress.XtraEditors.LookUpEdit txtSalesman;
        private System.Windows.Forms.Label labRemark;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private System.Windows.Forms.Label labCreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
        private System.Windows.Forms.Label labCreationDate;
        private DevExpress.XtraEditors.DateEdit txtCreationDate;
        private System.Windows.Forms.Label labAppUser;
        private DevExpress.XtraEditors.LookUpEdit txtAppUser;
        private System.Windows.Forms.Label labAppDate;
        private DevExpress.XtraEditors.DateEdit txtAppDate;
        private CustomGridControl gcDetail;
        private CustomGridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraGrid.Columns.GridColumn colD_PayType;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Account;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditPayType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAccount;
        private DevExpress.XtraTab.XtraTabControl xtraTabAttachFile;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Library.UserControls.ucAttachment ucAttachment1;
    }
}
