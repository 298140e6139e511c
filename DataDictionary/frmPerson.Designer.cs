namespace DataDictionary
{
    partial class frmPerson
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColPersonID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColEnglishName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColMaritalStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColJoinIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColIDCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBankAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditInUse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.GroupControl();
            this.labCity = new System.Windows.Forms.Label();
            this.labEmail = new System.Windows.Forms.Label();
            this.labQQ = new System.Windows.Forms.Label();
            this.labJoinIn = new System.Windows.Forms.Label();
            this.labBirthday = new System.Windows.Forms.Label();
            this.labEnglishName = new System.Windows.Forms.Label();
            this.labDept = new System.Windows.Forms.Label();
            this.labBankAccount = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labBankAddress = new System.Windows.Forms.Label();
            this.labBank = new System.Windows.Forms.Label();
            this.labAddress = new System.Windows.Forms.Label();
            this.labIDCard = new System.Windows.Forms.Label();
            this.labRegion = new System.Windows.Forms.Label();
            this.labMaritalStatus = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.labMobile = new System.Windows.Forms.Label();
            this.labSex = new System.Windows.Forms.Label();
            this.labPersonName = new System.Windows.Forms.Label();
            this.labPersonID = new System.Windows.Forms.Label();
            this.cmbDept = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbBank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMaritalStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.btnClearImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectImage = new DevExpress.XtraEditors.SimpleButton();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtJoinIn = new DevExpress.XtraEditors.DateEdit();
            this.txtBirthday = new DevExpress.XtraEditors.DateEdit();
            this.txtBankAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtEnglishName = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaritalStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnglishName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Size = new System.Drawing.Size(963, 585);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(970, 615);
            // 
            // tcBusiness
            // 
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            this.tcBusiness.Size = new System.Drawing.Size(970, 615);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            this.tpDetail.Size = new System.Drawing.Size(963, 585);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(970, 26);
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
            this.LookUpEditInUse});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(963, 585);
            this.gcSummary.TabIndex = 11;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColPersonID,
            this.ColPersonName,
            this.ColEnglishName,
            this.ColDepartment,
            this.ColSex,
            this.ColBirthday,
            this.ColMaritalStatus,
            this.ColJoinIn,
            this.ColMobile,
            this.ColTel,
            this.ColQQ,
            this.ColEmail,
            this.ColRegion,
            this.ColCity,
            this.ColIDCard,
            this.ColAddress,
            this.ColBank,
            this.ColBankAccount,
            this.ColBankAddress,
            this.ColInUse});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // ColPersonID
            // 
            this.ColPersonID.Caption = "员工编号";
            this.ColPersonID.FieldName = "PersonID";
            this.ColPersonID.Name = "ColPersonID";
            this.ColPersonID.Visible = true;
            this.ColPersonID.VisibleIndex = 0;
            this.ColPersonID.Width = 105;
            // 
            // ColPersonName
            // 
            this.ColPersonName.Caption = "员工姓名";
            this.ColPersonName.FieldName = "PersonName";
            this.ColPersonName.Name = "ColPersonName";
            this.ColPersonName.Visible = true;
            this.ColPersonName.VisibleIndex = 1;
            this.ColPersonName.Width = 120;
            // 
            // ColEnglishName
            // 
            this.ColEnglishName.Caption = "英文名字";
            this.ColEnglishName.FieldName = "EnglishName";
            this.ColEnglishName.Name = "ColEnglishName";
            this.ColEnglishName.Visible = true;
            this.ColEnglishName.VisibleIndex = 2;
            // 
            // ColDepartment
            // 
            this.ColDepartment.Caption = "部门";
            this.ColDepartment.FieldName = "Department";
            this.ColDepartment.Name = "ColDepartment";
            this.ColDepartment.Visible = true;
            this.ColDepartment.VisibleIndex = 3;
            this.ColDepartment.Width = 99;
            // 
            // ColSex
            // 
            this.ColSex.Caption = "性别";
            this.ColSex.FieldName = "Sex";
            this.ColSex.Name = "ColSex";
            this.ColSex.Visible = true;
            this.ColSex.VisibleIndex = 4;
            this.ColSex.Width = 51;
            // 
            // ColBirthday
            // 
            this.ColBirthday.Caption = "出生日期";
            this.ColBirthday.FieldName = "Birthday";
            this.ColBirthday.Name = "ColBirthday";
            this.ColBirthday.Visible = true;
            this.ColBirthday.VisibleIndex = 6;
            // 
            // ColMaritalStatus
            // 
            this.ColMaritalStatus.Caption = "婚否";
            this.ColMaritalStatus.FieldName = "MaritalStatus";
            this.ColMaritalStatus.Name = "ColMaritalStatus";
            this.ColMaritalStatus.Visible = true;
            this.ColMaritalStatus.VisibleIndex = 5;
            this.ColMaritalStatus.Width = 60;
            // 
            // ColJoinIn
            // 
            this.ColJoinIn.Caption = "入职日期";
            this.ColJoinIn.FieldName = "JoinIn";
            this.ColJoinIn.Name = "ColJoinIn";
            this.ColJoinIn.Visible = true;
            this.ColJoinIn.VisibleIndex = 7;
            // 
            // ColMobile
            // 
            this.ColMobile.Caption = "手机号码";
            this.ColMobile.FieldName = "Mobile";
            this.ColMobile.Name = "ColMobile";
            this.ColMobile.Visible = true;
            this.ColMobile.VisibleIndex = 8;
            // 
            // ColTel
            // 
            this.ColTel.Caption = "固定电话";
            this.ColTel.FieldName = "Tel";
            this.ColTel.Name = "ColTel";
            this.ColTel.Visible = true;
            this.ColTel.VisibleIndex = 9;
            // 
            // ColQQ
            // 
            this.ColQQ.Caption = "QQ号码";
            this.ColQQ.FieldName = "QQ";
            this.ColQQ.Name = "ColQQ";
            this.ColQQ.Visible = true;
            this.ColQQ.VisibleIndex = 11;
            // 
            // ColEmail
            // 
            this.ColEmail.Caption = "电子邮箱";
            this.ColEmail.FieldName = "Email";
            this.ColEmail.Name = "ColEmail";
            this.ColEmail.Visible = true;
            this.ColEmail.VisibleIndex = 10;
            // 
            // ColRegion
            // 
            this.ColRegion.Caption = "省份";
            this.ColRegion.FieldName = "Region";
            this.ColRegion.Name = "ColRegion";
            this.ColRegion.Visible = true;
            this.ColRegion.VisibleIndex = 12;
            // 
            // ColCity
            // 
            this.ColCity.Caption = "城市";
            this.ColCity.FieldName = "City";
            this.ColCity.Name = "ColCity";
            this.ColCity.Visible = true;
            this.ColCity.VisibleIndex = 13;
            // 
            // ColIDCard
            // 
            this.ColIDCard.Caption = "身份证号";
            this.ColIDCard.FieldName = "IDCard";
            this.ColIDCard.Name = "ColIDCard";
            this.ColIDCard.Visible = true;
            this.ColIDCard.VisibleIndex = 14;
            // 
            // ColAddress
            // 
            this.ColAddress.Caption = "地址";
            this.ColAddress.FieldName = "Address";
            this.ColAddress.Name = "ColAddress";
            this.ColAddress.Visible = true;
            this.ColAddress.VisibleIndex = 15;
            // 
            // ColBank
            // 
            this.ColBank.Caption = "银行";
            this.ColBank.FieldName = "Bank";
            this.ColBank.Name = "ColBank";
            this.ColBank.Visible = true;
            this.ColBank.VisibleIndex = 16;
            // 
            // ColBankAccount
            // 
            this.ColBankAccount.Caption = "银行帐号";
            this.ColBankAccount.FieldName = "BankAccount";
            this.ColBankAccount.Name = "ColBankAccount";
            this.ColBankAccount.Visible = true;
            this.ColBankAccount.VisibleIndex = 17;
            // 
            // ColBankAddress
            // 
            this.ColBankAddress.Caption = "开户行地址";
            this.ColBankAddress.FieldName = "BankAddress";
            this.ColBankAddress.Name = "ColBankAddress";
            this.ColBankAddress.Visible = true;
            this.ColBankAddress.VisibleIndex = 18;
            // 
            // ColInUse
            // 
            this.ColInUse.Caption = "在职状态";
            this.ColInUse.ColumnEdit = this.LookUpEditInUse;
            this.ColInUse.FieldName = "InUse";
            this.ColInUse.Name = "ColInUse";
            this.ColInUse.Visible = true;
            this.ColInUse.VisibleIndex = 19;
            // 
            // LookUpEditInUse
            // 
            this.LookUpEditInUse.AutoHeight = false;
            this.LookUpEditInUse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditInUse.Name = "LookUpEditInUse";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(90, 23);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(121, 21);
            this.txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(90, 50);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(121, 21);
            this.txtName.TabIndex = 2;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcDetailEditor.Controls.Add(this.txtName);
            this.gcDetailEditor.Controls.Add(this.labCity);
            this.gcDetailEditor.Controls.Add(this.labEmail);
            this.gcDetailEditor.Controls.Add(this.labQQ);
            this.gcDetailEditor.Controls.Add(this.labJoinIn);
            this.gcDetailEditor.Controls.Add(this.labBirthday);
            this.gcDetailEditor.Controls.Add(this.labEnglishName);
            this.gcDetailEditor.Controls.Add(this.labDept);
            this.gcDetailEditor.Controls.Add(this.labBankAccount);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labBankAddress);
            this.gcDetailEditor.Controls.Add(this.labBank);
            this.gcDetailEditor.Controls.Add(this.labAddress);
            this.gcDetailEditor.Controls.Add(this.labIDCard);
            this.gcDetailEditor.Controls.Add(this.labRegion);
            this.gcDetailEditor.Controls.Add(this.labMaritalStatus);
            this.gcDetailEditor.Controls.Add(this.labTel);
            this.gcDetailEditor.Controls.Add(this.labMobile);
            this.gcDetailEditor.Controls.Add(this.labSex);
            this.gcDetailEditor.Controls.Add(this.labPersonName);
            this.gcDetailEditor.Controls.Add(this.labPersonID);
            this.gcDetailEditor.Controls.Add(this.cmbDept);
            this.gcDetailEditor.Controls.Add(this.cmbBank);
            this.gcDetailEditor.Controls.Add(this.txtMaritalStatus);
            this.gcDetailEditor.Controls.Add(this.txtSex);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.txtEmail);
            this.gcDetailEditor.Controls.Add(this.picPhoto);
            this.gcDetailEditor.Controls.Add(this.btnClearImage);
            this.gcDetailEditor.Controls.Add(this.btnSelectImage);
            this.gcDetailEditor.Controls.Add(this.txtQQ);
            this.gcDetailEditor.Controls.Add(this.txtMobile);
            this.gcDetailEditor.Controls.Add(this.txtJoinIn);
            this.gcDetailEditor.Controls.Add(this.txtBirthday);
            this.gcDetailEditor.Controls.Add(this.txtBankAddress);
            this.gcDetailEditor.Controls.Add(this.txtBankAccount);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.txtTel);
            this.gcDetailEditor.Controls.Add(this.txtCity);
            this.gcDetailEditor.Controls.Add(this.txtRegion);
            this.gcDetailEditor.Controls.Add(this.txtIDCard);
            this.gcDetailEditor.Controls.Add(this.txtAddress);
            this.gcDetailEditor.Controls.Add(this.txtEnglishName);
            this.gcDetailEditor.Controls.Add(this.txtCode);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(963, 585);
            this.gcDetailEditor.TabIndex = 61;
            this.gcDetailEditor.Text = "明细数据";
            // 
            // labCity
            // 
            this.labCity.Location = new System.Drawing.Point(233, 188);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(67, 14);
            this.labCity.TabIndex = 333;
            this.labCity.Text = "城市:";
            this.labCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labEmail
            // 
            this.labEmail.Location = new System.Drawing.Point(233, 160);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(67, 14);
            this.labEmail.TabIndex = 332;
            this.labEmail.Text = "电邮:";
            this.labEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labQQ
            // 
            this.labQQ.Location = new System.Drawing.Point(233, 134);
            this.labQQ.Name = "labQQ";
            this.labQQ.Size = new System.Drawing.Size(67, 14);
            this.labQQ.TabIndex = 331;
            this.labQQ.Text = "QQ号码:";
            this.labQQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labJoinIn
            // 
            this.labJoinIn.Location = new System.Drawing.Point(233, 107);
            this.labJoinIn.Name = "labJoinIn";
            this.labJoinIn.Size = new System.Drawing.Size(67, 14);
            this.labJoinIn.TabIndex = 330;
            this.labJoinIn.Text = "入職日期:";
            this.labJoinIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBirthday
            // 
            this.labBirthday.Location = new System.Drawing.Point(233, 80);
            this.labBirthday.Name = "labBirthday";
            this.labBirthday.Size = new System.Drawing.Size(67, 14);
            this.labBirthday.TabIndex = 329;
            this.labBirthday.Text = "出生日期:";
            this.labBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labEnglishName
            // 
            this.labEnglishName.Location = new System.Drawing.Point(204, 53);
            this.labEnglishName.Name = "labEnglishName";
            this.labEnglishName.Size = new System.Drawing.Size(96, 14);
            this.labEnglishName.TabIndex = 328;
            this.labEnglishName.Text = "英文名:";
            this.labEnglishName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDept
            // 
            this.labDept.Location = new System.Drawing.Point(217, 26);
            this.labDept.Name = "labDept";
            this.labDept.Size = new System.Drawing.Size(83, 14);
            this.labDept.TabIndex = 327;
            this.labDept.Text = "部门:";
            this.labDept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAccount
            // 
            this.labBankAccount.Location = new System.Drawing.Point(231, 278);
            this.labBankAccount.Name = "labBankAccount";
            this.labBankAccount.Size = new System.Drawing.Size(46, 14);
            this.labBankAccount.TabIndex = 326;
            this.labBankAccount.Text = "账号:";
            this.labBankAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(20, 336);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 325;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAddress
            // 
            this.labBankAddress.Location = new System.Drawing.Point(3, 305);
            this.labBankAddress.Name = "labBankAddress";
            this.labBankAddress.Size = new System.Drawing.Size(84, 14);
            this.labBankAddress.TabIndex = 324;
            this.labBankAddress.Text = "分行地址:";
            this.labBankAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(20, 278);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(67, 14);
            this.labBank.TabIndex = 323;
            this.labBank.Text = "开户银行:";
            this.labBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(20, 242);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 322;
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labIDCard
            // 
            this.labIDCard.Location = new System.Drawing.Point(20, 214);
            this.labIDCard.Name = "labIDCard";
            this.labIDCard.Size = new System.Drawing.Size(67, 14);
            this.labIDCard.TabIndex = 321;
            this.labIDCard.Text = "身份证号:";
            this.labIDCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRegion
            // 
            this.labRegion.Location = new System.Drawing.Point(20, 188);
            this.labRegion.Name = "labRegion";
            this.labRegion.Size = new System.Drawing.Size(67, 14);
            this.labRegion.TabIndex = 319;
            this.labRegion.Text = "省/地区:";
            this.labRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMaritalStatus
            // 
            this.labMaritalStatus.Location = new System.Drawing.Point(6, 107);
            this.labMaritalStatus.Name = "labMaritalStatus";
            this.labMaritalStatus.Size = new System.Drawing.Size(81, 14);
            this.labMaritalStatus.TabIndex = 318;
            this.labMaritalStatus.Text = "婚否:";
            this.labMaritalStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(20, 161);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 317;
            this.labTel.Text = "电话号码:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(20, 134);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(67, 14);
            this.labMobile.TabIndex = 316;
            this.labMobile.Text = "手机:";
            this.labMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSex
            // 
            this.labSex.Location = new System.Drawing.Point(20, 80);
            this.labSex.Name = "labSex";
            this.labSex.Size = new System.Drawing.Size(67, 14);
            this.labSex.TabIndex = 315;
            this.labSex.Text = "性別:";
            this.labSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPersonName
            // 
            this.labPersonName.Location = new System.Drawing.Point(20, 53);
            this.labPersonName.Name = "labPersonName";
            this.labPersonName.Size = new System.Drawing.Size(67, 14);
            this.labPersonName.TabIndex = 314;
            this.labPersonName.Text = "姓名:";
            this.labPersonName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPersonID
            // 
            this.labPersonID.Location = new System.Drawing.Point(20, 26);
            this.labPersonID.Name = "labPersonID";
            this.labPersonID.Size = new System.Drawing.Size(67, 14);
            this.labPersonID.TabIndex = 313;
            this.labPersonID.Text = "编号:";
            this.labPersonID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDept
            // 
            this.cmbDept.Location = new System.Drawing.Point(303, 23);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDept.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbDept.Properties.ImmediatePopup = true;
            this.cmbDept.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbDept.Size = new System.Drawing.Size(121, 21);
            this.cmbDept.TabIndex = 1;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(90, 275);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBank.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbBank.Properties.ImmediatePopup = true;
            this.cmbBank.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbBank.Size = new System.Drawing.Size(121, 21);
            this.cmbBank.TabIndex = 290;
            // 
            // txtMaritalStatus
            // 
            this.txtMaritalStatus.Location = new System.Drawing.Point(90, 104);
            this.txtMaritalStatus.Name = "txtMaritalStatus";
            this.txtMaritalStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMaritalStatus.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtMaritalStatus.Properties.ImmediatePopup = true;
            this.txtMaritalStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtMaritalStatus.Size = new System.Drawing.Size(121, 21);
            this.txtMaritalStatus.TabIndex = 6;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(90, 77);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSex.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtSex.Properties.ImmediatePopup = true;
            this.txtSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSex.Size = new System.Drawing.Size(121, 21);
            this.txtSex.TabIndex = 4;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(322, 400);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 20;
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "user@mail.example";
            this.txtEmail.Location = new System.Drawing.Point(303, 157);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(121, 21);
            this.txtEmail.TabIndex = 11;
            // 
            // picPhoto
            // 
            this.picPhoto.Location = new System.Drawing.Point(433, 23);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picPhoto.Properties.ShowMenu = false;
            this.picPhoto.Size = new System.Drawing.Size(134, 143);
            this.picPhoto.TabIndex = 286;
            // 
            // btnClearImage
            // 
            this.btnClearImage.Location = new System.Drawing.Point(501, 176);
            this.btnClearImage.Name = "btnClearImage";
            this.btnClearImage.Size = new System.Drawing.Size(66, 22);
            this.btnClearImage.TabIndex = 22;
            this.btnClearImage.Text = "清除照片";
            this.btnClearImage.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Location = new System.Drawing.Point(433, 176);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(66, 22);
            this.btnSelectImage.TabIndex = 21;
            this.btnSelectImage.Text = "选择照片";
            this.btnSelectImage.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // txtQQ
            // 
            this.txtQQ.EditValue = "10000";
            this.txtQQ.Location = new System.Drawing.Point(303, 131);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(121, 21);
            this.txtQQ.TabIndex = 9;
            // 
            // txtMobile
            // 
            this.txtMobile.EditValue = "13800000000";
            this.txtMobile.Location = new System.Drawing.Point(90, 131);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(121, 21);
            this.txtMobile.TabIndex = 8;
            // 
            // txtJoinIn
            // 
            this.txtJoinIn.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtJoinIn.Location = new System.Drawing.Point(303, 104);
            this.txtJoinIn.Name = "txtJoinIn";
            this.txtJoinIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJoinIn.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtJoinIn.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJoinIn.Size = new System.Drawing.Size(121, 21);
            this.txtJoinIn.TabIndex = 7;
            // 
            // txtBirthday
            // 
            this.txtBirthday.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtBirthday.Location = new System.Drawing.Point(303, 77);
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBirthday.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtBirthday.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBirthday.Size = new System.Drawing.Size(121, 21);
            this.txtBirthday.TabIndex = 5;
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Location = new System.Drawing.Point(90, 302);
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(334, 21);
            this.txtBankAddress.TabIndex = 18;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.EditValue = "";
            this.txtBankAccount.Location = new System.Drawing.Point(277, 275);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankAccount.Properties.Appearance.Options.UseFont = true;
            this.txtBankAccount.Size = new System.Drawing.Size(147, 21);
            this.txtBankAccount.TabIndex = 17;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(90, 329);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(334, 65);
            this.txtRemark.TabIndex = 19;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(90, 158);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(121, 21);
            this.txtTel.TabIndex = 10;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(303, 185);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(121, 21);
            this.txtCity.TabIndex = 13;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(90, 185);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(121, 21);
            this.txtRegion.TabIndex = 12;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(90, 212);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(334, 21);
            this.txtIDCard.TabIndex = 14;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(90, 239);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(334, 21);
            this.txtAddress.TabIndex = 15;
            // 
            // txtEnglishName
            // 
            this.txtEnglishName.Location = new System.Drawing.Point(303, 50);
            this.txtEnglishName.Name = "txtEnglishName";
            this.txtEnglishName.Size = new System.Drawing.Size(121, 21);
            this.txtEnglishName.TabIndex = 3;
            // 
            // frmPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(970, 641);
            this.EnterFocusNextControl = true;
            this.Name = "frmPerson";
            this.Text = "员工资料";
            this.Load += new System.EventHandler(this.frmPerson_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaritalStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnglishName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn ColPersonID;
        private DevExpress.XtraGrid.Columns.GridColumn ColPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn ColDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn ColInUse;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.GroupControl gcDetailEditor;
        private DevExpress.XtraEditors.PictureEdit picPhoto;
        private DevExpress.XtraEditors.SimpleButton btnClearImage;
        private DevExpress.XtraEditors.SimpleButton btnSelectImage;
        private DevExpress.XtraEditors.TextEdit txtQQ;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.DateEdit txtJoinIn;
        private DevExpress.XtraEditors.DateEdit txtBirthday;
        private DevExpress.XtraEditors.TextEdit txtBankAddress;
        private DevExpress.XtraEditors.TextEdit txtBankAccount;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtRegion;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtEnglishName;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
        private DevExpress.XtraGrid.Columns.GridColumn ColEnglishName;
        private DevExpress.XtraGrid.Columns.GridColumn ColSex;
        private DevExpress.XtraGrid.Columns.GridColumn ColBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn ColMaritalStatus;
        private DevExpress.XtraGrid.Columns.GridColumn ColJoinIn;
        private DevExpress.XtraGrid.Columns.GridColumn ColMobile;
        private DevExpress.XtraGrid.Columns.GridColumn ColTel;
        private DevExpress.XtraGrid.Columns.GridColumn ColQQ;
        private DevExpress.XtraGrid.Columns.GridColumn ColEmail;
        private DevExpress.XtraGrid.Columns.GridColumn ColRegion;
        private DevExpress.XtraGrid.Columns.GridColumn ColCity;
        private DevExpress.XtraGrid.Columns.GridColumn ColIDCard;
        private DevExpress.XtraGrid.Columns.GridColumn ColAddress;
        private DevExpress.XtraGrid.Columns.GridColumn ColBank;
        private DevExpress.XtraGrid.Columns.GridColumn ColBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn ColBankAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditInUse;
        private DevExpress.XtraEditors.ComboBoxEdit txtSex;
        private DevExpress.XtraEditors.ComboBoxEdit txtMaritalStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBank;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDept;
        private System.Windows.Forms.Label labTel;
        private System.Windows.Forms.Label labMobile;
        private System.Windows.Forms.Label labSex;
        private System.Windows.Forms.Label labPersonName;
        private System.Windows.Forms.Label labPersonID;
        private System.Windows.Forms.Label labMaritalStatus;
        private System.Windows.Forms.Label labRegion;
        private System.Windows.Forms.Label labIDCard;
        private System.Windows.Forms.Label labAddress;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labBankAddress;
        private System.Windows.Forms.Label labBank;
        private System.Windows.Forms.Label labBankAccount;
        private System.Windows.Forms.Label labJoinIn;
        private System.Windows.Forms.Label labBirthday;
        private System.Windows.Forms.Label labEnglishName;
        private System.Windows.Forms.Label labDept;
        private System.Windows.Forms.Label labQQ;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.Label labCity;
    }
}
