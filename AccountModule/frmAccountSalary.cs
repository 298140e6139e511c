namespace AccountModule
{
    /// <summary>
    /// 员工工资(GZ): salaries, bonuses and commissions paid to an employee (the voucher's person).
    /// </summary>
    public partial class frmAccountSalary : frmAccountBase
    {
        public frmAccountSalary()
            : base(-1, false)
        {
            InitializeComponent();
        }
    }
}
