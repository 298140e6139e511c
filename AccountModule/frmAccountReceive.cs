namespace AccountModule
{
    /// <summary>
    /// 收款单(AR): money received from a customer, for sales and purchase returns.
    /// </summary>
    public partial class frmAccountReceive : frmAccountBase
    {
        public frmAccountReceive()
            : base(1, true)
        {
            InitializeComponent();
        }
    }
}
