namespace AccountModule
{
    /// <summary>
    /// 付款单(AP): money paid to a supplier, for purchases and customer returns.
    /// </summary>
    public partial class frmAccountPay : frmAccountBase
    {
        public frmAccountPay()
            : base(-1, true)
        {
            InitializeComponent();
        }
    }
}
