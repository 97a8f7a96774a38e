namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the different access levels for a user account.
    /// </summary>
    public enum UserAccountType
    {
        /// <summary>
        /// User is 0 and therefore the default; the rest are numbered implicitly in order.
        /// </summary>
        User = 0,
        GroupAdministrator,
        Administrator,
        SuperAdministrator,
        ReadOnlyAdministrator
    }
}
