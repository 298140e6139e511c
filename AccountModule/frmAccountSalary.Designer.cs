namespace AccountModule
{
    partial class frmAccountSalary
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Text = "员工工资(Salary)";
            // 
            // labCustomer
            // 
            this.labCustomer.Text = "往来单位:";
            this.lab_CustomerID.Text = "往来单位:";
            this.colTraderID.Caption = "往来单位";
            this.labSalesman.Text = "员工:";
            this.colPersonID.Caption = "员工";
            // 
            // frmAccountSalary
            // 
            this.Name = "frmAccountSalary";
            this.Text = "员工工资";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
