using System;

namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// OM specific SNMP constants.  
    /// Used in the MIB group 'OM Package'
    /// </summary>
    public static class MRMSnmpConstants
    {
        /// <summary>
        /// These strings are compared as names, so changing either breaks lookup of existing
        /// entries; the second contains a space.
        /// </summary>
        public static String CameraPackageVersion = "MCDVersion";
        public static String OMPackageVersion     = "OM Package";
    }
}
