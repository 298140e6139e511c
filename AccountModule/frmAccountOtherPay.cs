namespace AccountModule
{
    /// <summary>
    /// 日常支出(OP): daily expenses such as office supplies and travel.
    /// </summary>
    public partial class frmAccountOtherPay : frmAccountBase
    {
        public frmAccountOtherPay()
            : base(-1, false)
        {
            InitializeComponent();
        }
    }
}
