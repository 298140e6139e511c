namespace AccountModule
{
    partial class frmAccountPay
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Text = "付款单(Payment)";
            // 
            // labCustomer
            // 
            this.labCustomer.Text = "供应商:";
            this.lab_CustomerID.Text = "供应商:";
            this.colTraderID.Caption = "供应商";
            // 
            // frmAccountPay
            // 
            this.Name = "frmAccountPay";
            this.Text = "付款单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
