/*
 * Shows a modal system-settings dialog whose editors are matched by control name to rows of an
 * option table fetched from the server, with columns OptionID, EditValue and OptionName. Execute
 * binds the lookup list, loads the table into the editors of the three tab panels and shows the
 * form. Saving walks the same panels and writes differing values into the rows. It also pushes
 * each value into Common.SystemOptions.CurrentOptions by reflection and sends only the added or
 * modified rows to the server. Restoring defaults takes values from a new SystemOptions instance,
 * writes them into existing rows and saves those changes the same way.
 */
using System;
using System.Data;
using Common;
using Library;
using DevExpress.XtraEditors;

namespace SystemModule
{
    /// <summary>
    /// 系统业务选项设置。
    /// </summary>
    public class frmSysOptions : Library.frmBase
    {
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraTab.XtraTabControl xtraTabSysOptions;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Each editor field below that sits on a panel is looked up by its Name in the option
        /// table, so renaming a field orphans its stored row and starts it from the designer value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit UpdateAddress;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit IsCheckVer;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit Fax;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit Tel;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit Address;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ReportHead;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ProgramName;
        private DevExpress.XtraEditors.TextEdit EnglishName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit CompanyName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The stored value for this lookup is its key column TypeValue; TypeDescription is only
        /// shown in the popup, and the header is hidden.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit RoundToDecimal;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit IngegralToRMBRatio;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit RMBToIngegralRatio;
        /// <summary>
        /// Writes the SystemOptions defaults to the server and closes the dialog; see
        /// btnDefault_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnDefault;

		#region Windows Form Designer generated code
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// With disposing false, managed components are left alone and only the base class
			// runs.
			if( disposing )
			{
				// components is created in InitializeComponent and owns imageList1, so disposing
				// it releases that image list.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form's cleanup runs in both the disposing and the finalizer path.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Only controls placed directly inside panelControl1, panelControl2 and panelControl3 take
		/// part in loading and saving. panelControl2 holds no controls, so its passes do nothing.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSysOptions));
            this.UpdateAddress = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabSysOptions = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.IngegralToRMBRatio = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.RMBToIngegralRatio = new DevExpress.XtraEditors.TextEdit();
            this.RoundToDecimal = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.IsCheckVer = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Fax = new DevExpress.XtraEditors.TextEdit();
            this.Address = new DevExpress.XtraEditors.TextEdit();
            this.CompanyName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.EnglishName = new DevExpress.XtraEditors.TextEdit();
            this.Tel = new DevExpress.XtraEditors.TextEdit();
            this.ProgramName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ReportHead = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabSysOptions)).BeginInit();
            this.xtraTabSysOptions.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IngegralToRMBRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMBToIngegralRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoundToDecimal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAddress.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportHead.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(379, 435);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 31);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存配置";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // xtraTabSysOptions
            // 
            this.xtraTabSysOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabSysOptions.Location = new System.Drawing.Point(2, 2);
            this.xtraTabSysOptions.Name = "xtraTabSysOptions";
            this.xtraTabSysOptions.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabSysOptions.Size = new System.Drawing.Size(625, 393);
            this.xtraTabSysOptions.TabIndex = 4;
            this.xtraTabSysOptions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(618, 363);
            this.xtraTabPage1.Text = "常规设置";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.IngegralToRMBRatio);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.RMBToIngegralRatio);
            this.panelControl1.Controls.Add(this.RoundToDecimal);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.IsCheckVer);
            this.panelControl1.Controls.Add(this.UpdateAddress);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(618, 363);
            this.panelControl1.TabIndex = 225;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(97, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 20);
            this.label5.TabIndex = 331;
            this.label5.Text = "积分转人民币比例:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IngegralToRMBRatio
            // 
            this.IngegralToRMBRatio.EditValue = "";
            this.IngegralToRMBRatio.Location = new System.Drawing.Point(220, 149);
            this.IngegralToRMBRatio.Name = "IngegralToRMBRatio";
            this.IngegralToRMBRatio.Size = new System.Drawing.Size(123, 21);
            this.IngegralToRMBRatio.TabIndex = 330;
            this.IngegralToRMBRatio.Tag = "MemberInfo";
            this.IngegralToRMBRatio.ToolTip = "（多少积分抵用1元人民币）";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(97, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 20);
            this.label4.TabIndex = 329;
            this.label4.Text = "人民币转积分比例:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RMBToIngegralRatio
            // 
            this.RMBToIngegralRatio.EditValue = "";
            this.RMBToIngegralRatio.Location = new System.Drawing.Point(220, 120);
            this.RMBToIngegralRatio.Name = "RMBToIngegralRatio";
            this.RMBToIngegralRatio.Size = new System.Drawing.Size(123, 21);
            this.RMBToIngegralRatio.TabIndex = 328;
            this.RMBToIngegralRatio.Tag = "MemberInfo";
            this.RMBToIngegralRatio.ToolTip = "（消费1元人民币积累多少积分）";
            // 
            // RoundToDecimal
            // 
            this.RoundToDecimal.Location = new System.Drawing.Point(97, 59);
            this.RoundToDecimal.Name = "RoundToDecimal";
            this.RoundToDecimal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RoundToDecimal.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeValue", "键值", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeDescription", 100, "描述")});
            this.RoundToDecimal.Properties.NullText = "";
            this.RoundToDecimal.Properties.PopupSizeable = false;
            this.RoundToDecimal.Properties.PopupWidth = 200;
            this.RoundToDecimal.Properties.ShowHeader = false;
            this.RoundToDecimal.Size = new System.Drawing.Size(123, 21);
            this.RoundToDecimal.TabIndex = 314;
            this.RoundToDecimal.Tag = "四舍五入小数位-1表示舍弃小数直接取整";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 312;
            this.label1.Text = "小数点:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IsCheckVer
            // 
            this.IsCheckVer.EditValue = true;
            this.IsCheckVer.Location = new System.Drawing.Point(13, 14);
            this.IsCheckVer.Name = "IsCheckVer";
            this.IsCheckVer.Properties.Caption = "运行程序时检查新版本";
            this.IsCheckVer.Size = new System.Drawing.Size(209, 19);
            this.IsCheckVer.TabIndex = 20;
            // 
            // UpdateAddress
            // 
            this.UpdateAddress.EditValue = "";
            this.UpdateAddress.Location = new System.Drawing.Point(97, 33);
            this.UpdateAddress.Name = "UpdateAddress";
            this.UpdateAddress.Size = new System.Drawing.Size(358, 21);
            this.UpdateAddress.TabIndex = 23;
            this.UpdateAddress.Tag = "服务器IP地址";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(36, 35);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "服务器IP：";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(618, 363);
            this.xtraTabPage2.Text = "店铺零售";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(618, 363);
            this.panelControl2.TabIndex = 226;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panelControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(618, 363);
            this.xtraTabPage3.Text = "企业信息";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.Fax);
            this.panelControl3.Controls.Add(this.Address);
            this.panelControl3.Controls.Add(this.CompanyName);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.EnglishName);
            this.panelControl3.Controls.Add(this.Tel);
            this.panelControl3.Controls.Add(this.ProgramName);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.ReportHead);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(618, 363);
            this.panelControl3.TabIndex = 227;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(34, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 14);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "公司名称(中)：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(118, 185);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 49;
            this.labelControl9.Text = "传真：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(34, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 14);
            this.labelControl5.TabIndex = 39;
            this.labelControl5.Text = "公司名称(英)：";
            // 
            // Fax
            // 
            this.Fax.Location = new System.Drawing.Point(160, 182);
            this.Fax.Name = "Fax";
            this.Fax.Size = new System.Drawing.Size(200, 21);
            this.Fax.TabIndex = 50;
            this.Fax.Tag = "CompanyInfo";
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(160, 216);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(368, 21);
            this.Address.TabIndex = 46;
            this.Address.Tag = "CompanyInfo";
            // 
            // CompanyName
            // 
            this.CompanyName.Location = new System.Drawing.Point(160, 18);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Size = new System.Drawing.Size(368, 21);
            this.CompanyName.TabIndex = 38;
            this.CompanyName.Tag = "CompanyInfo";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(118, 157);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 47;
            this.labelControl8.Text = "电话：";
            // 
            // EnglishName
            // 
            this.EnglishName.Location = new System.Drawing.Point(160, 46);
            this.EnglishName.Name = "EnglishName";
            this.EnglishName.Size = new System.Drawing.Size(368, 21);
            this.EnglishName.TabIndex = 40;
            this.EnglishName.Tag = "CompanyInfo";
            // 
            // Tel
            // 
            this.Tel.Location = new System.Drawing.Point(160, 154);
            this.Tel.Name = "Tel";
            this.Tel.Size = new System.Drawing.Size(200, 21);
            this.Tel.TabIndex = 48;
            this.Tel.Tag = "CompanyInfo";
            // 
            // ProgramName
            // 
            this.ProgramName.Location = new System.Drawing.Point(160, 74);
            this.ProgramName.Name = "ProgramName";
            this.ProgramName.Size = new System.Drawing.Size(368, 21);
            this.ProgramName.TabIndex = 42;
            this.ProgramName.Tag = "CompanyInfo";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(94, 219);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 45;
            this.labelControl7.Text = "公司地址：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(34, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 14);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "系统名称(中)：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(94, 105);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "报表标题：";
            // 
            // ReportHead
            // 
            this.ReportHead.Location = new System.Drawing.Point(160, 102);
            this.ReportHead.Name = "ReportHead";
            this.ReportHead.Size = new System.Drawing.Size(368, 21);
            this.ReportHead.TabIndex = 44;
            this.ReportHead.Tag = "CompanyInfo";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(481, 435);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 31);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "32512-17.ico");
            this.imageList1.Images.SetKeyName(1, "16.ico");
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(15, 435);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(94, 31);
            this.btnDefault.TabIndex = 7;
            this.btnDefault.Text = "恢复默认";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // frmSysOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 492);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.xtraTabSysOptions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSysOptions";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabSysOptions)).EndInit();
            this.xtraTabSysOptions.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IngegralToRMBRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMBToIngegralRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoundToDecimal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAddress.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportHead.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// 将PanelControl面板数据到处到OptionsSeted中，等待保存
        /// </summary>
        /// <param name="panelControl"></param>
        private void SavePanelControl(PanelControl panelControl)
        {
            // Only direct children are visited; an editor nested inside another container on the
            // panel would be neither loaded nor saved.
            for (int i = 0; i < panelControl.Controls.Count; i++)
            {
                // Only LabelControl is skipped. Plain WinForms Label controls match none of the
                // branches below and are passed over.
                if (panelControl.Controls[i] is LabelControl)
                    continue;
                // Control name, OptionID and SystemOptions property name must be identical for
                // load, save and the reflection update to line up.
                DataRow[] rows = _OptionsSeted.Select("OptionID='" + panelControl.Controls[i].Name + "'");
                // The branch is picked by the editor's runtime type, tested in this order, and the
                // matching one alone runs for each control.
                if (panelControl.Controls[i] is DevExpress.XtraEditors.CheckEdit)
                {
                    // A control with no stored row gets a new row, which GetChanges later reports
                    // as Added.
                    if (rows.Length == 0)
                    {
                        // NewRow only creates the row; it joins the table and gets the Added state
                        // when Rows.Add runs below.
                        DataRow aNewRow = _OptionsSeted.NewRow();
                        // OptionID is the control name, the same key LoadPanelControl uses to find
                        // the row again.
                        aNewRow["OptionID"] = panelControl.Controls[i].Name;
                        // Check boxes are stored as "Y"/"N". On load, only "Y" counts as checked;
                        // any other text, including empty, unchecks.
                        aNewRow["EditValue"] = ((CheckEdit)panelControl.Controls[i]).Checked ? "Y" : "N";
                        // For check boxes the OptionName comes from the control's Text, not from
                        // its Tag.
                        aNewRow["OptionName"] = panelControl.Controls[i].Text;
                        // Example: a first save with IsCheckVer checked and no stored row adds
                        // IsCheckVer / "Y", and GetChanges then returns that row.
                        _OptionsSeted.Rows.Add(aNewRow);
                    }
                    else
                    {
                        // The row is written only when the value differs. Unchanged options stay
                        // unmodified, so GetChanges can return null and nothing is sent.
                        if (rows[0]["EditValue"].ToString() != (((CheckEdit)panelControl.Controls[i]).Checked ? "Y" : "N"))
                        {
                            // Example: stored "N" and the box checked gives "Y" != "N", so the row
                            // is rewritten and becomes Modified.
                            rows[0]["EditValue"] = ((CheckEdit)panelControl.Controls[i]).Checked ? "Y" : "N";
                            // OptionName is refreshed together with the value, only when the value
                            // changed.
                            rows[0]["OptionName"] = ((CheckEdit)panelControl.Controls[i]).Text;
                        }
                    }
                    // The running settings are updated here, before the server save in DoSaveData
                    // and whether or not the value changed. A failed save still leaves them
                    // applied until the next load.
                    DoUpdateOptionByControl(panelControl.Controls[i].Name, ((CheckEdit)panelControl.Controls[i]).Checked);
                }
                else if (panelControl.Controls[i] is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    // Combo boxes store their trimmed text both as value and as OptionName.
                    if (rows.Length == 0)
                    {
                        DataRow aNewRow = _OptionsSeted.NewRow();
                        aNewRow["OptionID"] = panelControl.Controls[i].Name;
                        // Text is trimmed before storing, so surrounding spaces never reach the
                        // server.
                        aNewRow["EditValue"] = ((TextEdit)panelControl.Controls[i]).Text.Trim();
                        aNewRow["OptionName"] = ((TextEdit)panelControl.Controls[i]).Text.Trim();
                        _OptionsSeted.Rows.Add(aNewRow);
                    }
                    else
                    {
                        // The stored value is compared with the editor text as it stands, while
                        // the written value is trimmed.
                        if (rows[0]["EditValue"].ToString() != ((TextEdit)panelControl.Controls[i]).Text)
                        {
                            rows[0]["EditValue"] = ((TextEdit)panelControl.Controls[i]).Text.Trim();
                            rows[0]["OptionName"] = ((TextEdit)panelControl.Controls[i]).Text.Trim();
                        }
                    }
                    // The trimmed text, not the EditValue object, is what goes to the running
                    // settings.
                    DoUpdateOptionByControl(panelControl.Controls[i].Name, ((TextEdit)panelControl.Controls[i]).Text.Trim());
                }
                else if (panelControl.Controls[i] is DevExpress.XtraEditors.LookUpEdit)
                {
                    if (rows.Length == 0)
                    {
                        DataRow aNewRow = _OptionsSeted.NewRow();
                        aNewRow["OptionID"] = panelControl.Controls[i].Name;
                        // The lookup's EditValue object is stored as is, without conversion to
                        // text.
                        aNewRow["EditValue"] = ((LookUpEdit)panelControl.Controls[i]).EditValue;
                        // OptionName comes from the Tag, which for RoundToDecimal is its designer
                        // description text.
                        aNewRow["OptionName"] = panelControl.Controls[i].Tag.ToString();
                        _OptionsSeted.Rows.Add(aNewRow);
                    }
                    else
                    {
                        // This assumes a lookup value is selected. EditValue.ToString() is called
                        // directly.
                        if (rows[0]["EditValue"].ToString() != ((LookUpEdit)panelControl.Controls[i]).EditValue.ToString())
                        {
                            // The raw EditValue object replaces the stored value, like on first
                            // creation.
                            rows[0]["EditValue"] = ((LookUpEdit)panelControl.Controls[i]).EditValue;
                            rows[0]["OptionName"] = ((LookUpEdit)panelControl.Controls[i]).Tag.ToString();
                        }
                    }
                    // The EditValue object goes to DoUpdateOptionByControl unconverted, so the
                    // target property type decides how it is applied.
                    DoUpdateOptionByControl(panelControl.Controls[i].Name, ((LookUpEdit)panelControl.Controls[i]).EditValue);
                }
                else if (panelControl.Controls[i] is DevExpress.XtraEditors.RadioGroup)
                {
                    if (rows.Length == 0)
                    {
                        // Radio groups are tested before the general TextEdit branch.
                        DataRow aNewRow = _OptionsSeted.NewRow();
                        aNewRow["OptionID"] = panelControl.Controls[i].Name;
                        // A radio group stores its SelectedIndex, not its item value, and gives no
                        // OptionName. LoadPanelControl reads the index back as an int.
                        aNewRow["EditValue"] = ((DevExpress.XtraEditors.RadioGroup)panelControl.Controls[i]).SelectedIndex;

                        // The row is added with OptionName left unset.
                        _OptionsSeted.Rows.Add(aNewRow);
                    }
                    else
                    {
                        // Both sides are compared as text, e.g. stored "2" against SelectedIndex 2
                        // gives "2", so no write.
                        if (rows[0]["EditValue"].ToString() != ((DevExpress.XtraEditors.RadioGroup)panelControl.Controls[i]).SelectedIndex.ToString())
                        {
                            rows[0]["EditValue"] = ((DevExpress.XtraEditors.RadioGroup)panelControl.Controls[i]).SelectedIndex;
                        }
                    }
                    // The index reaches the running settings as an int, which the integer branch
                    // of DoUpdateOptionByControl converts with ConvertEx.ToInt.
                    DoUpdateOptionByControl(panelControl.Controls[i].Name, ((DevExpress.XtraEditors.RadioGroup)panelControl.Controls[i]).SelectedIndex);
                }
                else if (panelControl.Controls[i] is DevExpress.XtraEditors.TextEdit)
                {
                    // Plain TextEdit controls land here; the tests above catch the TextEdit-based
                    // editor types listed before it.
                    if (rows.Length == 0)
                    {
                        DataRow aNewRow = _OptionsSeted.NewRow();
                        aNewRow["OptionID"] = panelControl.Controls[i].Name;
                        aNewRow["EditValue"] = ((TextEdit)panelControl.Controls[i]).Text.Trim();
                        // Every TextEdit and LookUpEdit on these panels needs a non-null Tag,
                        // because it becomes OptionName when a row is first created.
                        aNewRow["OptionName"] = panelControl.Controls[i].Tag.ToString();
                        // Example: RMBToIngegralRatio with text " 10 " and no row adds OptionID
                        // RMBToIngegralRatio, EditValue "10", OptionName "MemberInfo".
                        _OptionsSeted.Rows.Add(aNewRow);
                    }
                    else
                    {
                        if (rows[0]["EditValue"].ToString() != ((TextEdit)panelControl.Controls[i]).Text)
                        {
                            rows[0]["EditValue"] = ((TextEdit)panelControl.Controls[i]).Text.Trim();
                            // OptionName is rewritten from the Tag each time the value changes.
                            rows[0]["OptionName"] = ((TextEdit)panelControl.Controls[i]).Tag.ToString();
                        }
                    }
                    // The running option receives the trimmed text as a string.
                    DoUpdateOptionByControl(panelControl.Controls[i].Name, ((TextEdit)panelControl.Controls[i]).Text.Trim());
                }
                else if (panelControl.Controls[i] is DevExpress.XtraEditors.DateEdit)
                {
                    Common.Msg.ShowInformation("日期框");
                }
            }
        }

        /// <summary>
        /// Holds one row per option with OptionID, EditValue and OptionName; its row states record
        /// which options differ from the last load or accepted save.
        /// </summary>
        private System.Data.DataTable _OptionsSeted; //当前设置过的选项,将记录传回给服务器进行更新

        /// <summary>
        /// Returns true when nothing changed or the server accepted the changed rows, and false
        /// when the server save failed.
        /// </summary>
        public bool DoSaveData()
        {
            // The panels must be copied into _OptionsSeted before GetChanges, since
            // SavePanelControl is what writes the edits into the table.
            SavePanelControl(panelControl1);
            SavePanelControl(panelControl2);
            SavePanelControl(panelControl3);
            // GetChanges copies only rows whose state is not Unchanged; it returns null when every
            // row is Unchanged.
            DataTable myChanges = _OptionsSeted.GetChanges();
            // No added or modified rows means there is nothing to send, and this counts as
            // success.
            if (myChanges == null) return true;
            // Only the changed rows travel to the server, never the whole option table.
            bool result = Business.CommonData.SaveSysOptions(myChanges);
            // Changes are accepted only after the server confirms. A failed save leaves the rows
            // marked as changed.
            if (result) _OptionsSeted.AcceptChanges();
            // The caller shows a success or failure message from this value.
            return result;
        }

        /// <summary>
        /// Fills the RoundToDecimal list from the cached dictionary table so later EditValue keys
        /// resolve to displayed descriptions.
        /// </summary>
        public void DoInitForm()
        {
            // The same cached table instance is handed to the lookup on every open of the dialog.
            Library.DataBinder.BindingLookupEditDataSource(RoundToDecimal, Business.DataDictCache.Cache.RoundToDecimalType, "TypeDescription", "TypeValue");
        }

        /// <summary>
        /// Fetches the stored options and copies each matching row into the editor of the same name
        /// on all three panels.
        /// </summary>
        public void DoLoadData()
        {
            // This replaces the whole table. Load, save and restore all read and write this one
            // table.
            _OptionsSeted = Business.CommonData.GetSysOptions();
            // Panels are loaded in the same order as they are saved.
            LoadPanelControl(panelControl1);
            LoadPanelControl(panelControl2);
            LoadPanelControl(panelControl3);


        }
        /// <summary>
        /// Controls without a stored row keep their designer values, for example IsCheckVer starts
        /// checked.
        /// </summary>
        private void LoadPanelControl(PanelControl panelControl)
        {
            // Walks direct children only, like SavePanelControl.
            for (int i = 0; i < panelControl.Controls.Count; i++)
            {
                if (panelControl.Controls[i] is LabelControl)
                    continue;
                // The control name is the OptionID key; the lookup is case-sensitive only as far
                // as the DataTable's CaseSensitive setting makes it.
                string ControlName = panelControl.Controls[i].Name;
                DataRow[] rows = _OptionsSeted.Select("OptionID='" + ControlName + "'");
                // With no row the editor is left untouched, and no row is created until the next
                // save.
                if (rows.Length > 0)
                {
                    // Check order matters: LookUpEdit derives from TextEdit, so its test has to
                    // come before the TextEdit one or lookups would load through the text branch.
                    // Plain Label controls only reach the error message if a stored row has their
                    // name.
                    if (panelControl.Controls[i] is DevExpress.XtraEditors.CheckEdit)
                        ((CheckEdit)panelControl.Controls[i]).Checked = rows[0]["EditValue"].ToString() == "Y";
                    else if (panelControl.Controls[i] is DevExpress.XtraEditors.LookUpEdit)
                        ((LookUpEdit)panelControl.Controls[i]).EditValue = rows[0]["EditValue"].ToString();
                    else if (panelControl.Controls[i] is DevExpress.XtraEditors.TextEdit)
                        ((TextEdit)panelControl.Controls[i]).EditValue = rows[0]["EditValue"].ToString();
                    else if (panelControl.Controls[i] is DevExpress.XtraEditors.ComboBoxEdit)
                        ((ComboBoxEdit)panelControl.Controls[i]).Text = rows[0]["EditValue"].ToString();
                    else if (panelControl.Controls[i] is DevExpress.XtraEditors.DateEdit)
                        ((DevExpress.XtraEditors.DateEdit)panelControl.Controls[i]).Text = rows[0]["EditValue"].ToString();
                    else if (panelControl.Controls[i] is DevExpress.XtraEditors.RadioGroup)
                        ((DevExpress.XtraEditors.RadioGroup)panelControl.Controls[i]).SelectedIndex = ConvertEx.ToInt(rows[0]["EditValue"].ToString());
                    else
                        Common.Msg.ShowError("未知类型" + panelControl.Controls[i].Text + "控件，所以无法加载其值");
                }
            }
        }

        /// <summary>
        /// The body is empty; defaults are restored through RestoreDefault when the default button
        /// is clicked.
        /// </summary>
        public void DoSetDefaultValue()
        {
        }
		
		/// <summary>
		/// Created in InitializeComponent and released in Dispose; it owns imageList1.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The constructor is private, so Execute is the only way to create and show this form.
		/// </summary>
		private frmSysOptions()
		{
			// All controls exist after this call, but no option values are loaded yet.
			InitializeComponent();
		}

		/// <summary>
		/// Creates the dialog, binds the lookup, loads stored options and shows it modally; control
		/// returns to the caller after the dialog closes.
		/// </summary>
		public static void Execute()
		{
			// The wait cursor covers form construction and the server load.
			CCursor.ShowWaitCursor();
			// Each call builds a new form, so no edited state survives between openings.
			frmSysOptions frm  = new frmSysOptions();
       
			// The lookup's data source is bound before DoLoadData sets its EditValue, so the
			// stored key can match an item.
			frm.DoInitForm();
			frm.DoLoadData();
			// ShowDialog blocks until one of the buttons calls Close or the user closes the
			// window.
			frm.ShowDialog();

			// The default cursor returns only after the modal dialog has closed.
			CCursor.ShowDefaultCursor();
		}
		/// <summary>
		/// Saves, reports the outcome in a message box and then closes the dialog.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// DoSaveData also pushes every panel value into the running settings, before the
			// server call.
			bool result=	DoSaveData();
			if(result)
				System.Windows.Forms.MessageBox.Show("保存配置成功!");
			else
				System.Windows.Forms.MessageBox.Show("保存配置失败!");
			// The dialog closes after either result. The next open reloads the options from the
			// server.
			Close();
			
		}
		/// <summary>
		/// Closes without touching _OptionsSeted or the running settings, so edits in the editors
		/// are dropped.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel writes nothing because only the save and default paths call
			// DoUpdateOptionByControl.
			Close();
		}
		/// <summary>
		/// 将界面的设置选项更新到<see cref="Common.SystemOptions.CurrentOptions"/>中
		/// </summary>
		/// <param name="ControlName"></param>
		/// <param name="ControlValue"></param>
		public void DoUpdateOptionByControl(string ControlName, Object ControlValue)
		{
			// Set when any property name equals ControlName; it drives the missing-property
			// message below.
			bool updateSucceeded = false;
			// Reads the public properties of the runtime type of CurrentOptions on each call.
			System.Reflection.PropertyInfo[] aPropertyInfoArray =Common.SystemOptions.CurrentOptions.GetType().GetProperties();
			// The loop continues past a match, so every property with the name is visited.
			for(int k = 0;k < aPropertyInfoArray.Length;k++)
			{
				System.Reflection.PropertyInfo aProperty = aPropertyInfoArray[k];
				// The name comparison is ordinal and case-sensitive, e.g. "IsCheckVer" does not
				// match "ischeckver".
				if(aProperty.Name == ControlName)
				{
					// Example: IsCheckVer with true sets the Boolean property true; with text "Y"
					// also true, and with "N" false.
					if(aProperty.PropertyType.Name=="String")
					{
						// The value object is passed straight through, so only a string argument
						// fits a String property.
						aProperty.SetValue(Common.SystemOptions.CurrentOptions,ControlValue,null);
						
					}
					else if(aProperty.PropertyType.Name=="Boolean")
					{
						// A CheckEdit passes a real bool. Other callers may pass "Y"/"N" text,
						// which is compared as a string.
						aProperty.SetValue(Common.SystemOptions.CurrentOptions,ControlValue is bool ? (bool)ControlValue : ControlValue.ToString()=="Y",null);
						
					}
					else if(aProperty.PropertyType.Name=="Int"
						|| aProperty.PropertyType.Name=="Int32"
						|| aProperty.PropertyType.Name=="Int16")
					{
						// Integer properties get ConvertEx.ToInt of the value, e.g. SelectedIndex
						// 2 or text "2" both set 2.
						aProperty.SetValue(Common.SystemOptions.CurrentOptions,ConvertEx.ToInt(ControlValue),null);
					}
					// A matching name counts as found even when its type has none of the branches
					// above, in which case no value is set and no message is shown.
					updateSucceeded = true;
				}
			}
			// A control with no property of the same name is reported but not applied. Its row is
			// still saved.
			if(!updateSucceeded)
				Msg.ShowInformation("未能找到[" + ControlName + "]对应的属性对象，请在SystemOptions.cs中添加与该控件同名的属性，控件名=属性名=选项名");
		}


		/// <summary>
		/// 将选项表中的设置参数更新到<see cref="SystemOptions.CurrentOptions"/>中
		/// </summary>
		/// <param name="tempOptions"></param>
		public void DoUpdateOptionByDataTable(DataTable tempOptions)
		{
			// Rows whose OptionID matches no property are ignored. The name match is
			// case-sensitive.
			foreach(DataRow aRow in tempOptions.Rows)
			{
				// The property list is read again for every row in the table.
				System.Reflection.PropertyInfo[] aPropertyInfoArray = Common.SystemOptions.CurrentOptions.GetType().GetProperties();
				for(int k = 0;k < aPropertyInfoArray.Length;k++)
				{
					System.Reflection.PropertyInfo aProperty = aPropertyInfoArray[k];
					// Each row's OptionID is compared by exact text with every property name.
					if(aProperty.Name == aRow["OptionID"].ToString())
					{
						if(aProperty.PropertyType.Name=="String")
						{
							// String properties receive the stored text form of EditValue.
							aProperty.SetValue(Common.SystemOptions.CurrentOptions,aRow["EditValue"].ToString(),null);			
						}
						else if(aProperty.PropertyType.Name=="Boolean")
						{
							// For booleans, only "Y" becomes true. "N", "True" or empty all give
							// false.
							aProperty.SetValue(Common.SystemOptions.CurrentOptions,aRow["EditValue"].ToString()=="Y",null);				
						}
						else if(aProperty.PropertyType.Name=="Int"
							|| aProperty.PropertyType.Name=="Int32"
							|| aProperty.PropertyType.Name=="Int16")
						{
							// Example: EditValue "2" sets 2 on an integer property.
							aProperty.SetValue(Common.SystemOptions.CurrentOptions,Common.ConvertEx.ToInt(aRow["EditValue"].ToString()),null);
						}
						else
						{
							// This message is raised once per row whose property type has no
							// branch here.
							Common.Msg.ShowError("未知属性" + aProperty.Name + "类型，请在frmSysOptions.cs中的DoUpdateOptionByDataTable中处理");
						}
					}
				}
			}
		}

		/// <summary>
		/// Resets the options to SystemOptions defaults, saves the changed rows, reports the result
		/// and closes the dialog.
		/// </summary>
		private void btnDefault_Click(object sender, System.EventArgs e)
		{
			// The defaults go into _OptionsSeted first, then only the rows they changed are saved.
			RestoreDefault();
			// The changes come from RestoreDefault and any earlier unsaved row edits.
			DataTable myChanges = _OptionsSeted.GetChanges();
			// With no changed rows the server is not called and success is reported.
			if(myChanges==null) 
			{
				System.Windows.Forms.MessageBox.Show("恢复配置成功!");
			}
			else
			{
				// Same server call as DoSaveData, receiving only the changed rows.
				bool result = Business.CommonData.SaveSysOptions(myChanges);
				// Accepting only on success keeps failed rows marked as changed in the table.
				if(result) 
					_OptionsSeted.AcceptChanges();
				if(result) 
					System.Windows.Forms.MessageBox.Show("恢复配置成功!");
				else
					System.Windows.Forms.MessageBox.Show("恢复配置失败!");
			}

			// Closes after success or failure; the next Execute reloads from the server.
			Close();
		}
		/// <summary>
		/// Walks every public property of a new SystemOptions, writing its default into a matching
		/// option row and into the running settings.
		/// </summary>
		private void RestoreDefault()
		{
			// A freshly constructed SystemOptions supplies the default value for each property.
			Common.SystemOptions tempOption = new Common.SystemOptions();
			// The property list comes from the default instance, so options without a property are
			// never reset.
			System.Reflection.PropertyInfo[] aPropertyInfoArray =tempOption.GetType().GetProperties();
			for(int k = 0;k < aPropertyInfoArray.Length;k++)
			{
				System.Reflection.PropertyInfo aProperty = aPropertyInfoArray[k];
				DataRow[] rows=_OptionsSeted.Select("OptionID='" + aProperty.Name + "'");
				// Rows are only updated, never added; a property with a null default or no stored
				// row leaves the table unchanged.
				if(rows.Length>0 && aProperty.GetValue(tempOption,null)!=null)
				{
					if(rows[0]["EditValue"]!=aProperty.GetValue(tempOption,null))
					{
						// Boolean defaults are stored as "Y"/"N" to match the check-box format,
						// e.g. true becomes "Y"; other types are stored as their object value.
						rows[0]["EditValue"] = aProperty.GetValue(tempOption,null) is bool ? ((bool)aProperty.GetValue(tempOption,null) ? "Y" : "N") : aProperty.GetValue(tempOption,null);
					}
				}
				// Every SystemOptions property, with or without a control, goes through
				// DoUpdateOptionByControl. The on-screen editors are not refreshed before the
				// dialog closes.
				DoUpdateOptionByControl(aProperty.Name,aProperty.GetValue(tempOption,null));
			}
		}
	}
}
