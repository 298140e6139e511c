namespace AccountModule
{
    partial class frmAccountOtherReceive
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Text = "其它收入(Other Income)";
            // 
            // labCustomer
            // 
            this.labCustomer.Text = "往来单位:";
            this.lab_CustomerID.Text = "往来单位:";
            this.colTraderID.Caption = "往来单位";
            // 
            // frmAccountOtherReceive
            // 
            this.Name = "frmAccountOtherReceive";
            this.Text = "其它收入";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
