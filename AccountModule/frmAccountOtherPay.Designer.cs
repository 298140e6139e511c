namespace AccountModule
{
    partial class frmAccountOtherPay
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Text = "日常支出(Daily Expense)";
            // 
            // labCustomer
            // 
            this.labCustomer.Text = "往来单位:";
            this.lab_CustomerID.Text = "往来单位:";
            this.colTraderID.Caption = "往来单位";
            // 
            // frmAccountOtherPay
            // 
            this.Name = "frmAccountOtherPay";
            this.Text = "日常支出";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
