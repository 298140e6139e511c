namespace AccountModule
{
    /// <summary>
    /// 其它收入(OR): income other than sales.
    /// </summary>
    public partial class frmAccountOtherReceive : frmAccountBase
    {
        public frmAccountOtherReceive()
            : base(1, false)
        {
            InitializeComponent();
        }
    }
}
