namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the prompt mode (occurrence) requesting the users permission for various RMA features.
    /// </summary>
    public enum PermissionsPromptMode
    {
        /// <summary>
        /// Implicit numbering, so AsRequired is 0 and is the default.
        /// </summary>
        AsRequired,
        OnLogin,
        AlwaysAccept
    }
}
