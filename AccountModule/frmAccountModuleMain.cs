/*
 * Builds the finance module's start page: large buttons with title and tip panels, plus a hidden
 * menu strip that GetModuleMenu hands to the host. The constructor runs InitializeComponent, sets
 * the module identity, attaches MenuItemTag permission tags to the menu items, then translates
 * captions using the menu item names as keys. SetSecurity lets the base class set the menu items'
 * states and then copies them to the buttons. Menu items and their buttons share click handlers,
 * which open child forms in the MDI parent through MdiTools.OpenChildForm. The receipt and payment
 * handlers first check the key flags in Globals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Library;
using Common;
using Core.Interfaces;
using Models;

namespace AccountModule
{
    /// <summary>
    /// 财务管理窗体
    /// </summary>
    public class frmAccountModuleMain : frmModuleBase
    {
        #region 菜单事件

        /// <summary>
        /// Each launcher entry is an 84x84 button plus a 199x60 panel holding a bold title label
        /// and a gray tip label. The fields here and those near the end of the class are those
        /// pieces.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btnMoneyCheckUp;
        private DevExpress.XtraEditors.PanelControl panelControlPayMoney;
        private System.Windows.Forms.Label labPayMoney;
        private DevExpress.XtraEditors.SimpleButton btnPayMoney;
        private DevExpress.XtraEditors.PanelControl panelControlGetMoney;
        private System.Windows.Forms.Label labGetMoney;
        private DevExpress.XtraEditors.SimpleButton btnGetMoney;
        /// <summary>
        /// Holds a single top-level item, AccountModule, whose six entries end with the reports
        /// submenu.
        /// </summary>
        private MenuStrip menuMainAccountModule;
        private ToolStripMenuItem AccountModule;
        private ToolStripMenuItem menuGetMoney;
        private ToolStripMenuItem menuPayMoney;
        private ToolStripMenuItem menuItemReports;
        private ToolStripMenuItem menuQueryProfit;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label labOtherGet;
        private DevExpress.XtraEditors.SimpleButton btnOtherGet;
        private DevExpress.XtraEditors.PanelControl panelControlOtherPay;
        private System.Windows.Forms.Label labOtherPay;
        private DevExpress.XtraEditors.SimpleButton btnOtherPay;
        /// <summary>
        /// Opens the daily-expense form through menuOtherPay_Click, and its Name is the language
        /// key for btnOtherPay and labOtherPay.
        /// </summary>
        private ToolStripMenuItem menuDailyPay;
        private ToolStripMenuItem menuQueryCheck;
        private Label labPayMoneyTip;
        private Label label3;
        private Label labGetMoneyTip;
        private Label labOtherPayTip;
        private Label label6;
        private DevExpress.XtraEditors.PanelControl panelControlAccountAmount;
        private Label labAccountTip;
        private Label labAccount;
        private DevExpress.XtraEditors.SimpleButton btnAccountAmount;
        private ToolStripMenuItem menuQueryGeneralJournal;
        /// <summary>
        /// Stays null unless something assigns it, and Dispose checks for null before releasing it.
        /// </summary>
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, so components are released then
            // and not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, so the form's own handle and controls are released after the
            // container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a grid whose rows start 102 pixels apart, at y 61, 163, 265 and 367, with
        /// buttons at x 61 and x 435. Each 84x84 button has its caption panel 90 pixels to the
        /// right and 24 lower: btnGetMoney at (61, 61) pairs with panelControlGetMoney at (151,
        /// 85), and both bottoms land on 145. ilReports and pnlContainer are inherited from the
        /// base form. Each BeginInit and SuspendLayout here is paired with an EndInit or
        /// ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountModuleMain));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelControlPayMoney = new DevExpress.XtraEditors.PanelControl();
            this.labPayMoneyTip = new System.Windows.Forms.Label();
            this.labPayMoney = new System.Windows.Forms.Label();
            this.panelControlGetMoney = new DevExpress.XtraEditors.PanelControl();
            this.labGetMoneyTip = new System.Windows.Forms.Label();
            this.labGetMoney = new System.Windows.Forms.Label();
            this.menuMainAccountModule = new System.Windows.Forms.MenuStrip();
            this.AccountModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGetMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPayMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDailyPay = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAccountAmount = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryProfit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryGeneralJournal = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.labOtherGet = new System.Windows.Forms.Label();
            this.panelControlOtherPay = new DevExpress.XtraEditors.PanelControl();
            this.labOtherPayTip = new System.Windows.Forms.Label();
            this.labOtherPay = new System.Windows.Forms.Label();
            this.panelControlAccountAmount = new DevExpress.XtraEditors.PanelControl();
            this.labAccountTip = new System.Windows.Forms.Label();
            this.labAccount = new System.Windows.Forms.Label();
            this.btnAccountAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnOtherPay = new DevExpress.XtraEditors.SimpleButton();
            this.btnOtherGet = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoneyCheckUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayMoney = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetMoney = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSalary = new DevExpress.XtraEditors.PanelControl();
            this.labSalaryTip = new System.Windows.Forms.Label();
            this.labSalary = new System.Windows.Forms.Label();
            this.btnSalary = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPayMoney)).BeginInit();
            this.panelControlPayMoney.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGetMoney)).BeginInit();
            this.panelControlGetMoney.SuspendLayout();
            this.menuMainAccountModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOtherPay)).BeginInit();
            this.panelControlOtherPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAccountAmount)).BeginInit();
            this.panelControlAccountAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSalary)).BeginInit();
            this.panelControlSalary.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilReports
            // 
            this.ilReports.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilReports.ImageStream")));
            this.ilReports.Images.SetKeyName(0, "16_ArrayWhite.bmp");
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.panelControlSalary);
            this.pnlContainer.Controls.Add(this.btnSalary);
            this.pnlContainer.Controls.Add(this.panelControlAccountAmount);
            this.pnlContainer.Controls.Add(this.btnAccountAmount);
            this.pnlContainer.Controls.Add(this.panelControlOtherPay);
            this.pnlContainer.Controls.Add(this.btnOtherPay);
            this.pnlContainer.Controls.Add(this.panelControl3);
            this.pnlContainer.Controls.Add(this.btnOtherGet);
            this.pnlContainer.Controls.Add(this.menuMainAccountModule);
            this.pnlContainer.Controls.Add(this.panelControl2);
            this.pnlContainer.Controls.Add(this.btnMoneyCheckUp);
            this.pnlContainer.Controls.Add(this.panelControlPayMoney);
            this.pnlContainer.Controls.Add(this.btnPayMoney);
            this.pnlContainer.Controls.Add(this.panelControlGetMoney);
            this.pnlContainer.Controls.Add(this.btnGetMoney);
            this.pnlContainer.Size = new System.Drawing.Size(932, 698);
            this.pnlContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlContainer_Paint);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.label4);
            this.panelControl2.Location = new System.Drawing.Point(525, 391);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(199, 60);
            this.panelControl2.TabIndex = 66;
            this.panelControl2.Visible = false;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(3, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 32);
            this.label3.TabIndex = 48;
            this.label3.Text = "包括对固定资产的登记、折旧、报损等管理。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 14);
            this.label4.TabIndex = 22;
            this.label4.Text = "固定资产";
            // 
            // panelControlPayMoney
            // 
            this.panelControlPayMoney.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlPayMoney.Appearance.Options.UseBackColor = true;
            this.panelControlPayMoney.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPayMoney.Controls.Add(this.labPayMoneyTip);
            this.panelControlPayMoney.Controls.Add(this.labPayMoney);
            this.panelControlPayMoney.Location = new System.Drawing.Point(151, 187);
            this.panelControlPayMoney.Name = "panelControlPayMoney";
            this.panelControlPayMoney.Size = new System.Drawing.Size(199, 60);
            this.panelControlPayMoney.TabIndex = 64;
            // 
            // labPayMoneyTip
            // 
            this.labPayMoneyTip.ForeColor = System.Drawing.Color.Gray;
            this.labPayMoneyTip.Location = new System.Drawing.Point(3, 25);
            this.labPayMoneyTip.Name = "labPayMoneyTip";
            this.labPayMoneyTip.Size = new System.Drawing.Size(189, 32);
            this.labPayMoneyTip.TabIndex = 48;
            this.labPayMoneyTip.Text = "对进货单、客户退货等需要支付的业务付款";
            // 
            // labPayMoney
            // 
            this.labPayMoney.AutoSize = true;
            this.labPayMoney.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPayMoney.ForeColor = System.Drawing.Color.OrangeRed;
            this.labPayMoney.Location = new System.Drawing.Point(3, 3);
            this.labPayMoney.Name = "labPayMoney";
            this.labPayMoney.Size = new System.Drawing.Size(46, 14);
            this.labPayMoney.TabIndex = 22;
            this.labPayMoney.Text = "付款单";
            // 
            // panelControlGetMoney
            // 
            this.panelControlGetMoney.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlGetMoney.Appearance.Options.UseBackColor = true;
            this.panelControlGetMoney.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlGetMoney.Controls.Add(this.labGetMoneyTip);
            this.panelControlGetMoney.Controls.Add(this.labGetMoney);
            this.panelControlGetMoney.Location = new System.Drawing.Point(151, 85);
            this.panelControlGetMoney.Name = "panelControlGetMoney";
            this.panelControlGetMoney.Size = new System.Drawing.Size(199, 60);
            this.panelControlGetMoney.TabIndex = 62;
            // 
            // labGetMoneyTip
            // 
            this.labGetMoneyTip.ForeColor = System.Drawing.Color.Gray;
            this.labGetMoneyTip.Location = new System.Drawing.Point(3, 25);
            this.labGetMoneyTip.Name = "labGetMoneyTip";
            this.labGetMoneyTip.Size = new System.Drawing.Size(189, 32);
            this.labGetMoneyTip.TabIndex = 48;
            this.labGetMoneyTip.Text = "对销售单、采购退货等有收款的业务使用";
            // 
            // labGetMoney
            // 
            this.labGetMoney.AutoSize = true;
            this.labGetMoney.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labGetMoney.ForeColor = System.Drawing.Color.OrangeRed;
            this.labGetMoney.Location = new System.Drawing.Point(3, 3);
            this.labGetMoney.Name = "labGetMoney";
            this.labGetMoney.Size = new System.Drawing.Size(46, 14);
            this.labGetMoney.TabIndex = 22;
            this.labGetMoney.Text = "收款单";
            // 
            // menuMainAccountModule
            // 
            this.menuMainAccountModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AccountModule});
            this.menuMainAccountModule.Location = new System.Drawing.Point(2, 2);
            this.menuMainAccountModule.Name = "menuMainAccountModule";
            this.menuMainAccountModule.Size = new System.Drawing.Size(928, 25);
            this.menuMainAccountModule.TabIndex = 67;
            this.menuMainAccountModule.Text = "menuStrip1";
            this.menuMainAccountModule.Visible = false;
            // 
            // AccountModule
            // 
            this.AccountModule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuGetMoney,
            this.menuPayMoney,
            this.menuDailyPay,
            this.menuSalary,
            this.menuAccountAmount,
            this.menuItemReports});
            this.AccountModule.Name = "AccountModule";
            this.AccountModule.Size = new System.Drawing.Size(68, 21);
            this.AccountModule.Tag = "menuFinancialMain";
            this.AccountModule.Text = "财务模块";
            // 
            // menuGetMoney
            // 
            this.menuGetMoney.Name = "menuGetMoney";
            this.menuGetMoney.Size = new System.Drawing.Size(124, 22);
            this.menuGetMoney.Text = "收款单";
            this.menuGetMoney.Click += new System.EventHandler(this.menuGetMoney_Click);
            // 
            // menuPayMoney
            // 
            this.menuPayMoney.Name = "menuPayMoney";
            this.menuPayMoney.Size = new System.Drawing.Size(124, 22);
            this.menuPayMoney.Text = "付款单";
            this.menuPayMoney.Click += new System.EventHandler(this.menuPayMoney_Click);
            // 
            // menuDailyPay
            // 
            this.menuDailyPay.Name = "menuDailyPay";
            this.menuDailyPay.Size = new System.Drawing.Size(124, 22);
            this.menuDailyPay.Text = "日常支出";
            this.menuDailyPay.Click += new System.EventHandler(this.menuOtherPay_Click);
            // 
            // menuSalary
            // 
            this.menuSalary.Name = "menuSalary";
            this.menuSalary.Size = new System.Drawing.Size(124, 22);
            this.menuSalary.Text = "员工工资";
            this.menuSalary.Click += new System.EventHandler(this.menuSalary_Click);
            // 
            // menuAccountAmount
            // 
            this.menuAccountAmount.Name = "menuAccountAmount";
            this.menuAccountAmount.Size = new System.Drawing.Size(124, 22);
            this.menuAccountAmount.Text = "账户资金";
            this.menuAccountAmount.Click += new System.EventHandler(this.menuAccountAmount_Click);
            // 
            // menuItemReports
            // 
            this.menuItemReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuQueryCheck,
            this.menuQueryProfit,
            this.menuQueryGeneralJournal});
            this.menuItemReports.Image = global::AccountModule.Properties.Resources._16_Query;
            this.menuItemReports.Name = "menuItemReports";
            this.menuItemReports.Size = new System.Drawing.Size(124, 22);
            this.menuItemReports.Text = "报表";
            // 
            // menuQueryCheck
            // 
            this.menuQueryCheck.Image = global::AccountModule.Properties.Resources._16_QueryItem;
            this.menuQueryCheck.Name = "menuQueryCheck";
            this.menuQueryCheck.Size = new System.Drawing.Size(160, 22);
            this.menuQueryCheck.Text = "应收应付明细表";
            this.menuQueryCheck.Click += new System.EventHandler(this.menuQueryCheck_Click);
            // 
            // menuQueryProfit
            // 
            this.menuQueryProfit.Image = global::AccountModule.Properties.Resources._16_QueryItem;
            this.menuQueryProfit.Name = "menuQueryProfit";
            this.menuQueryProfit.Size = new System.Drawing.Size(160, 22);
            this.menuQueryProfit.Text = "毛利统计报表";
            this.menuQueryProfit.Click += new System.EventHandler(this.menuQueryProfit_Click);
            // 
            // menuQueryGeneralJournal
            // 
            this.menuQueryGeneralJournal.Image = global::AccountModule.Properties.Resources._16_QueryItem;
            this.menuQueryGeneralJournal.Name = "menuQueryGeneralJournal";
            this.menuQueryGeneralJournal.Size = new System.Drawing.Size(160, 22);
            this.menuQueryGeneralJournal.Text = "账户流水账报表";
            this.menuQueryGeneralJournal.Click += new System.EventHandler(this.menuQueryGeneralJournal_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label6);
            this.panelControl3.Controls.Add(this.labOtherGet);
            this.panelControl3.Location = new System.Drawing.Point(525, 289);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(199, 60);
            this.panelControl3.TabIndex = 71;
            this.panelControl3.Visible = false;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(3, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 32);
            this.label6.TabIndex = 48;
            this.label6.Text = "改到【服务】使用";
            // 
            // labOtherGet
            // 
            this.labOtherGet.AutoSize = true;
            this.labOtherGet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labOtherGet.ForeColor = System.Drawing.Color.OrangeRed;
            this.labOtherGet.Location = new System.Drawing.Point(3, 3);
            this.labOtherGet.Name = "labOtherGet";
            this.labOtherGet.Size = new System.Drawing.Size(59, 14);
            this.labOtherGet.TabIndex = 24;
            this.labOtherGet.Text = "日常收入";
            // 
            // panelControlOtherPay
            // 
            this.panelControlOtherPay.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlOtherPay.Appearance.Options.UseBackColor = true;
            this.panelControlOtherPay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlOtherPay.Controls.Add(this.labOtherPayTip);
            this.panelControlOtherPay.Controls.Add(this.labOtherPay);
            this.panelControlOtherPay.Location = new System.Drawing.Point(151, 289);
            this.panelControlOtherPay.Name = "panelControlOtherPay";
            this.panelControlOtherPay.Size = new System.Drawing.Size(199, 60);
            this.panelControlOtherPay.TabIndex = 73;
            // 
            // labOtherPayTip
            // 
            this.labOtherPayTip.ForeColor = System.Drawing.Color.Gray;
            this.labOtherPayTip.Location = new System.Drawing.Point(3, 25);
            this.labOtherPayTip.Name = "labOtherPayTip";
            this.labOtherPayTip.Size = new System.Drawing.Size(189, 32);
            this.labOtherPayTip.TabIndex = 48;
            this.labOtherPayTip.Text = "日常支出，如：办公用品、差旅费";
            // 
            // labOtherPay
            // 
            this.labOtherPay.AutoSize = true;
            this.labOtherPay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labOtherPay.ForeColor = System.Drawing.Color.OrangeRed;
            this.labOtherPay.Location = new System.Drawing.Point(3, 3);
            this.labOtherPay.Name = "labOtherPay";
            this.labOtherPay.Size = new System.Drawing.Size(59, 14);
            this.labOtherPay.TabIndex = 24;
            this.labOtherPay.Text = "日常支出";
            // 
            // panelControlAccountAmount
            // 
            this.panelControlAccountAmount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlAccountAmount.Appearance.Options.UseBackColor = true;
            this.panelControlAccountAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAccountAmount.Controls.Add(this.labAccountTip);
            this.panelControlAccountAmount.Controls.Add(this.labAccount);
            this.panelControlAccountAmount.Location = new System.Drawing.Point(525, 85);
            this.panelControlAccountAmount.Name = "panelControlAccountAmount";
            this.panelControlAccountAmount.Size = new System.Drawing.Size(199, 60);
            this.panelControlAccountAmount.TabIndex = 81;
            this.panelControlAccountAmount.Visible = false;
            // 
            // labAccountTip
            // 
            this.labAccountTip.ForeColor = System.Drawing.Color.Gray;
            this.labAccountTip.Location = new System.Drawing.Point(3, 25);
            this.labAccountTip.Name = "labAccountTip";
            this.labAccountTip.Size = new System.Drawing.Size(189, 32);
            this.labAccountTip.TabIndex = 48;
            this.labAccountTip.Text = "包括对现金账户、银行账户的资金存入、取出、转账等管理。";
            // 
            // labAccount
            // 
            this.labAccount.AutoSize = true;
            this.labAccount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAccount.ForeColor = System.Drawing.Color.OrangeRed;
            this.labAccount.Location = new System.Drawing.Point(3, 3);
            this.labAccount.Name = "labAccount";
            this.labAccount.Size = new System.Drawing.Size(59, 14);
            this.labAccount.TabIndex = 22;
            this.labAccount.Text = "账户资金";
            // 
            // btnAccountAmount
            // 
            this.btnAccountAmount.Image = global::AccountModule.Properties.Resources._48_AccountAmount;
            this.btnAccountAmount.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAccountAmount.Location = new System.Drawing.Point(435, 61);
            this.btnAccountAmount.Name = "btnAccountAmount";
            this.btnAccountAmount.Size = new System.Drawing.Size(84, 84);
            this.btnAccountAmount.TabIndex = 80;
            this.btnAccountAmount.Text = "账户资金";
            this.btnAccountAmount.Visible = false;
            this.btnAccountAmount.Click += new System.EventHandler(this.menuAccountAmount_Click);
            // 
            // btnOtherPay
            // 
            this.btnOtherPay.Image = global::AccountModule.Properties.Resources._48_OtherPay;
            this.btnOtherPay.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnOtherPay.Location = new System.Drawing.Point(61, 265);
            this.btnOtherPay.Name = "btnOtherPay";
            this.btnOtherPay.Size = new System.Drawing.Size(84, 84);
            this.btnOtherPay.TabIndex = 72;
            this.btnOtherPay.Text = "日常支出";
            this.btnOtherPay.Click += new System.EventHandler(this.menuOtherPay_Click);
            // 
            // btnOtherGet
            // 
            this.btnOtherGet.Image = global::AccountModule.Properties.Resources._48_OtherGet;
            this.btnOtherGet.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnOtherGet.Location = new System.Drawing.Point(435, 265);
            this.btnOtherGet.Name = "btnOtherGet";
            this.btnOtherGet.Size = new System.Drawing.Size(84, 84);
            this.btnOtherGet.TabIndex = 70;
            this.btnOtherGet.Text = "日常收入";
            this.btnOtherGet.Visible = false;
            this.btnOtherGet.Click += new System.EventHandler(this.menuOtherReceive_Click);
            // 
            // btnMoneyCheckUp
            // 
            this.btnMoneyCheckUp.Image = global::AccountModule.Properties.Resources._48_PayGetHistory;
            this.btnMoneyCheckUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMoneyCheckUp.Location = new System.Drawing.Point(435, 367);
            this.btnMoneyCheckUp.Name = "btnMoneyCheckUp";
            this.btnMoneyCheckUp.Size = new System.Drawing.Size(84, 84);
            this.btnMoneyCheckUp.TabIndex = 65;
            this.btnMoneyCheckUp.Text = "来往对账";
            this.btnMoneyCheckUp.Visible = false;
            this.btnMoneyCheckUp.Click += new System.EventHandler(this.menuQueryCheck_Click);
            // 
            // btnPayMoney
            // 
            this.btnPayMoney.Image = global::AccountModule.Properties.Resources._48_Payment;
            this.btnPayMoney.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPayMoney.Location = new System.Drawing.Point(61, 163);
            this.btnPayMoney.Name = "btnPayMoney";
            this.btnPayMoney.Size = new System.Drawing.Size(84, 84);
            this.btnPayMoney.TabIndex = 63;
            this.btnPayMoney.Text = "付款单";
            this.btnPayMoney.Click += new System.EventHandler(this.menuPayMoney_Click);
            // 
            // btnGetMoney
            // 
            this.btnGetMoney.Image = global::AccountModule.Properties.Resources._48_SalesInvoice;
            this.btnGetMoney.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGetMoney.Location = new System.Drawing.Point(61, 61);
            this.btnGetMoney.Name = "btnGetMoney";
            this.btnGetMoney.Size = new System.Drawing.Size(84, 84);
            this.btnGetMoney.TabIndex = 61;
            this.btnGetMoney.Text = "收款单";
            this.btnGetMoney.Click += new System.EventHandler(this.menuGetMoney_Click);
            // 
            // panelControlSalary
            // 
            this.panelControlSalary.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlSalary.Appearance.Options.UseBackColor = true;
            this.panelControlSalary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSalary.Controls.Add(this.labSalaryTip);
            this.panelControlSalary.Controls.Add(this.labSalary);
            this.panelControlSalary.Location = new System.Drawing.Point(151, 391);
            this.panelControlSalary.Name = "panelControlSalary";
            this.panelControlSalary.Size = new System.Drawing.Size(199, 60);
            this.panelControlSalary.TabIndex = 89;
            // 
            // labSalaryTip
            // 
            this.labSalaryTip.ForeColor = System.Drawing.Color.Gray;
            this.labSalaryTip.Location = new System.Drawing.Point(3, 25);
            this.labSalaryTip.Name = "labSalaryTip";
            this.labSalaryTip.Size = new System.Drawing.Size(189, 32);
            this.labSalaryTip.TabIndex = 48;
            this.labSalaryTip.Text = "员工工资、奖金、提成等管理";
            // 
            // labSalary
            // 
            this.labSalary.AutoSize = true;
            this.labSalary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSalary.ForeColor = System.Drawing.Color.OrangeRed;
            this.labSalary.Location = new System.Drawing.Point(3, 3);
            this.labSalary.Name = "labSalary";
            this.labSalary.Size = new System.Drawing.Size(59, 14);
            this.labSalary.TabIndex = 24;
            this.labSalary.Text = "员工工资";
            // 
            // btnSalary
            // 
            this.btnSalary.Image = global::AccountModule.Properties.Resources._48_Payable;
            this.btnSalary.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSalary.Location = new System.Drawing.Point(61, 367);
            this.btnSalary.Name = "btnSalary";
            this.btnSalary.Size = new System.Drawing.Size(84, 84);
            this.btnSalary.TabIndex = 88;
            this.btnSalary.Text = "员工工资";
            this.btnSalary.Click += new System.EventHandler(this.menuSalary_Click);
            // 
            // frmAccountModuleMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(932, 698);
            this.Name = "frmAccountModuleMain";
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPayMoney)).EndInit();
            this.panelControlPayMoney.ResumeLayout(false);
            this.panelControlPayMoney.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGetMoney)).EndInit();
            this.panelControlGetMoney.ResumeLayout(false);
            this.panelControlGetMoney.PerformLayout();
            this.menuMainAccountModule.ResumeLayout(false);
            this.menuMainAccountModule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOtherPay)).EndInit();
            this.panelControlOtherPay.ResumeLayout(false);
            this.panelControlOtherPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAccountAmount)).EndInit();
            this.panelControlAccountAmount.ResumeLayout(false);
            this.panelControlAccountAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSalary)).EndInit();
            this.panelControlSalary.ResumeLayout(false);
            this.panelControlSalary.PerformLayout();
            this.ResumeLayout(false);
        }

        #region 构造函数
        /// <summary>
        /// 初始化窗体。
        /// </summary>
        public frmAccountModuleMain()
        {
            // Must come first, because the lines below set Text and Tag on menu items that exist
            // only once InitializeComponent has created them.
            InitializeComponent();

            // The module ID and name must be set before SetMenuTag and SetLanguage, which use this
            // module's identity.
            _ModuleID = ModuleID.Finance;
            _ModuleName = "财务管理";
            this.AccountModule.Text = "财务管理";
            // MainMenuStrip is the strip returned by GetModuleMenu. It is hidden on this form, so
            // the host shows its items.
            this.MainMenuStrip = menuMainAccountModule;
            SetMenuTag();
            #region 多语言

            // SetLanguage runs after InitializeComponent, so the translated text replaces the
            // designer text.
            this.SetLanguage();

            #endregion
        }
        #endregion

        /// <summary>
        /// Returns the module menu so the host can merge it; the strip itself stays hidden here.
        /// </summary>
        public override MenuStrip GetModuleMenu()
        {
            // Returns the field itself, so the host works on the same strip whose items carry the
            // tags set in SetMenuTag.
            return this.menuMainAccountModule;
        }

        /// <summary>
        /// 设置菜单标签。
        /// </summary>
        private void SetMenuTag()
        {
            // Each MenuItemTag carries a menu type, the Finance module number and a permission
            // code. Assigning one replaces the plain string Tag the designer gave AccountModule,
            // so code that reads Tag after construction finds a MenuItemTag.
            this.AccountModule.Text = "财务管理";
            // The module tag and the tags below must be in place before SetSecurity runs, since
            // permissions are looked up from them. Business items share code 1151 and report items
            // share code 96, so they are granted or refused as a group.
            this.AccountModule.Tag = new MenuItemTag(MenuType.Module, (int)ModuleID.Finance, 0);
            // 收银管理
            this.menuGetMoney.Tag = new MenuItemTag(MenuType.Business, (int)ModuleID.Finance, 1151);
            this.menuPayMoney.Tag = new MenuItemTag(MenuType.Business, (int)ModuleID.Finance, 1151);
            this.menuSalary.Tag = new MenuItemTag(MenuType.Business, (int)ModuleID.Finance, 1151);
            this.menuDailyPay.Tag = new MenuItemTag(MenuType.Business, (int)ModuleID.Finance, 1151);
            this.menuAccountAmount.Tag = new MenuItemTag(MenuType.Business, (int)ModuleID.Finance, 1151);
            // The reports submenu is tagged as a Module node carrying the report code 96.
            this.menuItemReports.Tag = new MenuItemTag(MenuType.Module, (int)ModuleID.Finance, 96);
            this.menuQueryCheck.Tag = new MenuItemTag(MenuType.ReportItem, (int)ModuleID.Finance, 96);
            this.menuQueryProfit.Tag = new MenuItemTag(MenuType.ReportItem, (int)ModuleID.Finance, 96);
            this.menuQueryGeneralJournal.Tag = new MenuItemTag(MenuType.ReportItem, (int)ModuleID.Finance, 96);
        }

        #region IModule 成员
        /// <summary>
        /// 为当前模块设置权限。
        /// </summary>
        /// <param name="securityInfo">权限信息对象</param>
        public override void SetSecurity(object securityInfo)
        {
            // The base call has to run first, because it sets the menu items' Enabled flags that
            // the buttons copy below.
            base.SetSecurity(securityInfo);

            #region 工具栏
            // Buttons copy the state of their menu items only when the security object is a
            // ToolStrip. For any other object, the base class alone applies permissions.
            if (securityInfo is ToolStrip)
            {
                // The pairing does not always follow the names: btnOtherPay follows menuDailyPay,
                // and btnMoneyCheckUp follows the menuQueryCheck report item. btnMoneyCheckUp
                // therefore takes its state from the report group's code 96, not from 1151.
                btnGetMoney.Enabled = menuGetMoney.Enabled;
                btnPayMoney.Enabled = menuPayMoney.Enabled;
                btnOtherPay.Enabled = menuDailyPay.Enabled;
                btnAccountAmount.Enabled = menuAccountAmount.Enabled;
                btnMoneyCheckUp.Enabled = menuQueryCheck.Enabled;
                // The salary button is hidden rather than disabled when its menu item is disabled.
                btnSalary.Visible = menuSalary.Enabled;
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Shared by menuGetMoney and btnGetMoney, and menuGetMoney is passed as the menu item
        /// either way. If MdiParent is null or not an IMdiForm, Regedit is skipped and the as-cast
        /// gives OpenChildForm a null parent.
        /// </summary>
        private void menuGetMoney_Click(object sender, EventArgs e)
        {
            // The form opens only when the hardware key is present; without it the user gets the
            // error box instead.
            if (Globals.IsEffectDog)
            {
                // Regedit(true) is called only when the MDI parent implements IMdiForm.
                if (MdiParent != null && MdiParent is IMdiForm)
                    (MdiParent as IMdiForm).Regedit(true);
                // The form opens only if IsEffectKey is still true after Regedit has run, so both
                // key flags must hold.
                if (Globals.IsEffectKey)
                    MdiTools.OpenChildForm(MdiParent as IMdiForm, typeof(frmAccountReceive), menuGetMoney);
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n服务热线：000-0000000 ，QQ：00000000\n淘宝店铺：shop.example", "提示"
                                , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shared by menuPayMoney and btnPayMoney. It is built the same way as menuGetMoney_Click
        /// and differs only in the form type and the menu item it passes.
        /// </summary>
        private void menuPayMoney_Click(object sender, EventArgs e)
        {
            // Same key gate as receipts: IsEffectDog must be true, Regedit must run, and
            // IsEffectKey must then be true before the payment form opens.
            if (Globals.IsEffectDog)
            {
                if (MdiParent != null && MdiParent is IMdiForm)
                    (MdiParent as IMdiForm).Regedit(true);
                if (Globals.IsEffectKey)
                    MdiTools.OpenChildForm(MdiParent as IMdiForm, typeof(frmAccountPay), menuPayMoney);
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n服务热线：000-0000000 ，QQ：00000000\n淘宝店铺：shop.example", "提示"
                                    , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// Wired to pnlContainer.Paint in InitializeComponent, so removing this method means
        /// removing that wiring too, or the form will not compile.
        /// </summary>
        private void pnlContainer_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Wired to both menuDailyPay and btnOtherPay. Unlike the receipt and payment handlers, it
        /// checks no key flags before opening the form.
        /// </summary>
        private void menuOtherPay_Click(object sender, EventArgs e)
        {
            // The daily expense form is opened with menuDailyPay as the menu item, whether the
            // click came from the menu or the button.
            MdiTools.OpenChildForm(MdiParent as IMdiForm, typeof(frmAccountOtherPay), menuDailyPay);
        }

        /// <summary>
        /// Reached only through btnOtherGet, which the designer creates with Visible false.
        /// </summary>
        private void menuOtherReceive_Click(object sender, EventArgs e)
        {
            // The receive form is passed menuDailyPay, not a menu item of its own, so it follows
            // the daily expense item.
            MdiTools.OpenChildForm(MdiParent as IMdiForm, typeof(frmAccountOtherReceive), menuDailyPay);
        }

        /// <summary>
        /// Also wired to btnMoneyCheckUp, which opens the same report.
        /// </summary>
        private void menuQueryCheck_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(MdiParent as IMdiForm, typeof(frmQueryCheck), menuQueryCheck);
        }

        /// <summary>
        /// Each of the three report handlers passes its own menu item, which SetMenuTag tags as a
        /// ReportItem under code 96. None of them checks the key flags.
        /// </summary>
        private void menuQueryProfit_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(MdiParent as IMdiForm, typeof(frmQueryProfit), menuQueryProfit);
        }

        private void menuQueryGeneralJournal_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(MdiParent as IMdiForm, typeof(frmQueryAccountDetail), menuQueryGeneralJournal);
        }

        /// <summary>
        /// Wired to menuSalary and btnSalary, and it opens frmAccountSalary with menuSalary as the
        /// menu item for either source.
        /// </summary>
        private void menuSalary_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(MdiParent as IMdiForm, typeof(frmAccountSalary), menuSalary);
        }

        /// <summary>
        /// These designer fields are created in InitializeComponent and must exist before it runs;
        /// moving them does not change behaviour.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlSalary;
        private System.Windows.Forms.Label labSalaryTip;
        private System.Windows.Forms.Label labSalary;
        private DevExpress.XtraEditors.SimpleButton btnSalary;
        private ToolStripMenuItem menuSalary;
        private ToolStripMenuItem menuAccountAmount;
        /// <summary>
        /// Reads LanguageProvider.CurrentLanguageType on each call, so running it again after that
        /// value changes re-translates these captions. The lookups use control Names as keys, so
        /// renaming a menu item or tip label in the designer changes which language entry it gets.
        /// </summary>
        public override void SetLanguage()
        {
            // The base version runs first, so the assignments below take precedence for these
            // controls.
            base.SetLanguage();
            // Each button and title label takes its text from the key of its menu item's Name. A
            // menu item and its button therefore always show the same caption.
            this.btnGetMoney.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuGetMoney.Name);
            this.btnPayMoney.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuPayMoney.Name);
            this.btnOtherPay.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuDailyPay.Name);
            this.btnSalary.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuSalary.Name);

            this.labGetMoney.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuGetMoney.Name);
            this.labPayMoney.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuPayMoney.Name);
            this.labOtherPay.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuDailyPay.Name);
            this.labSalary.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuSalary.Name);
            
            // The tip labels are looked up by their own Name, so each one needs its own language
            // entry.
            this.labGetMoneyTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labGetMoneyTip.Name);
            this.labPayMoneyTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labPayMoneyTip.Name);
            this.labOtherPayTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labOtherPayTip.Name);
            this.labSalaryTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labSalaryTip.Name);
        }

        /// <summary>
        /// Wired to both the menu item and the hidden button, and only shows a message.
        /// </summary>
        private void menuAccountAmount_Click(object sender, EventArgs e)
        {
            Msg.ShowInformation("敬请期待");
        }
    }
}
