namespace AccountModule
{
    /// <summary>
    /// Types of outstanding tracking.
    /// </summary>
    public enum OutstandingType
    {
        AR,

        AP,

        DG,

        DP,

        /// <summary>
        /// Implicitly 4, so an unset field defaults to AR, not None.
        /// </summary>
        None
    }
}
