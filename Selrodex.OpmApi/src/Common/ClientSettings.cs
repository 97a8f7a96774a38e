/*
 * Holds client account settings: a flags word, SIP on/off and account choice, two SIP server
 * definitions, and a last-modified time kept in UTC. The XML constructor sets defaults first, then
 * lets a shared helper fill fields in. Clone, Equals and GetHashCode work field by field, and the
 * two SIP servers are copied and compared as separate objects.
 */
using System;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public class ClientSettings : IClientSettings, ICloneable
    {
        private RegistrationServiceUserFlags flags;
        private bool sipEnabled;
        private bool sipUseExtAccount;
        private SipServer sipExternalServer;
        private SipServer sipInternalServer;
        private DateTime lastModifiedTime;

        public ClientSettings()
        {
            this.flags = RegistrationServiceUserFlags.None;
            this.sipEnabled = false;
            // Defaults: SIP off, external account selected, and both servers created with Plain as
            // their auth type.
            this.sipUseExtAccount = true;
            this.sipExternalServer = new SipServer();
            this.sipInternalServer = new SipServer();
            this.sipExternalServer.AuthTypes = (uint)SipAuthType.Plain;
            this.sipInternalServer.AuthTypes = (uint)SipAuthType.Plain;
        }

        public ClientSettings(string settingsXml) : this()
        {
            // this() runs first, so fields the helper does not set keep the defaults above.
            IClientSettingsHelper.FromXml(settingsXml, this);
        }
        #region Properties
        public RegistrationServiceUserFlags Flags
        {
            get { return this.flags; }
            set { this.flags = value; }
        }

        public bool IsClientAdministrator
        {
            // Tests only the Admin bit, and Convert.ToBoolean turns any non-zero result into true.
            // The setter sets or clears that bit and leaves every other flag as it was; for
            // example, setting false on Admin plus one other flag keeps just the other flag.
            get { return Convert.ToBoolean(this.flags & RegistrationServiceUserFlags.Admin); }
            set { if (value) this.flags |= RegistrationServiceUserFlags.Admin; else this.flags &= ~(RegistrationServiceUserFlags.Admin); }
        }

        public bool SipEnabled
        {
            get { return this.sipEnabled; }
            set { this.sipEnabled = value; }
        }

        public bool SipUseExtAccount
        {
            get { return this.sipUseExtAccount; }
            set { this.sipUseExtAccount = value; }
        }

        public SipServer SipExternalServer
        {
            get { return this.sipExternalServer; }
            set { this.sipExternalServer = value; }
        }

        public SipServer SipInternalServer
        {
            get { return this.sipInternalServer; }
            set { this.sipInternalServer = value; }
        }

        public DateTime LastModifiedTimeUtc
        {
            get { return this.lastModifiedTime; }
            // Stored as UTC; ToUniversalTime treats a value whose Kind is Unspecified as local
            // time.
            set { this.lastModifiedTime = value.ToUniversalTime(); }
        }
        #endregion

        public object Clone()
        {
            // MemberwiseClone copies every field. The two servers are then replaced by instances
            // made with SipServer's copy constructor, so the clone does not hold the same server
            // objects.
            ClientSettings result = (ClientSettings)this.MemberwiseClone();
            result.SipExternalServer = new SipServer(this.SipExternalServer);
            result.SipInternalServer = new SipServer(this.SipInternalServer);
            return result;
        }

        public override bool Equals(object obj)
        {
            ClientSettings other = obj as ClientSettings;

            if (obj == null)
                return false;
            if (other == null)
                return false;
            // == is reference equality here, because this class defines no operator.
            if (other == this)
                return true;
            // Every field is compared, the last-modified time included, so two settings with
            // identical content but different times are not equal.
            if (!this.flags.Equals(other.flags))
                return false;
            if (!this.sipEnabled.Equals(other.sipEnabled))
                return false;
            if (!this.sipUseExtAccount.Equals(other.sipUseExtAccount))
                return false;
            if (!this.sipExternalServer.Equals(other.sipExternalServer))
                return false;
            if (!this.sipInternalServer.Equals(other.sipInternalServer))
                return false;
            if (!this.lastModifiedTime.Equals(other.lastModifiedTime))
                return false;
            return true;
   
        }

        public override int GetHashCode()
        {
            // Combines the fields Equals compares using a multiply-by-23 pattern; a null server is
            // skipped. In C#'s default unchecked context the arithmetic wraps on overflow instead
            // of throwing.
            int hash = 17;
            hash = hash * 23 + this.flags.GetHashCode();
            hash = hash * 23 + this.sipEnabled.GetHashCode();
            hash = hash * 23 + this.sipUseExtAccount.GetHashCode();
            if (sipExternalServer != null)
                hash = hash * 23 + this.sipExternalServer.GetHashCode();
            if (sipInternalServer != null)
                hash = hash * 23 + this.sipInternalServer.GetHashCode();
            hash = hash * 23 + this.lastModifiedTime.GetHashCode();
            return hash;
        }
    }
}
