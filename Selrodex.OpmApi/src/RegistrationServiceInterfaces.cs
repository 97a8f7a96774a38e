/*
 * Defines the registration service's contact categories and a bit-flag user type, with Admin as
 * the only flag bit.
 */
using System;

namespace Selrodex.OpmApi
{
    /// <summary>
    /// The different types of users
    /// </summary>
    public enum RegistrationServiceContactType : int
    {
        NorsafenExpert = 0,
        NorsafenDevice = 1,
        NorsafenMobile = 2,
        ThirdPartyDevice = 3,
        EnterpriseContact = 4,
        UnknownContactType = 5
    }

    [Flags]
    public enum RegistrationServiceUserFlags : short
    {
        None = 0,
        Admin = 1
    }
}
