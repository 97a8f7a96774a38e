namespace Selrodex.OpmApi
{
    /// <summary>
    /// SIP authentication kinds, as the bits of <see cref="SipServer.AuthTypes"/>.
    /// </summary>
    public enum SipAuthType : uint
    {
        Plain = SipServer.SIP_AUTH_BASIC
    }
}
