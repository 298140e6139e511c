namespace AccountModule
{
    partial class frmAccountReceive
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Text = "收款单(Receipt)";
            // 
            // labCustomer
            // 
            this.labCustomer.Text = "客户:";
            this.lab_CustomerID.Text = "客户:";
            this.colTraderID.Caption = "客户";
            // 
            // frmAccountReceive
            // 
            this.Name = "frmAccountReceive";
            this.Text = "收款单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
