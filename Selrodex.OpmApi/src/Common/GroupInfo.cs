/*
 * Holds a group's identity, name, description, state and last-change time as plain settable
 * properties behind IGroupInfo. A new instance starts active, with empty text, the current UTC
 * time and a fresh identifier, so it is usable before any property is assigned. No property checks
 * its input.
 */
using System;

namespace Selrodex.OpmApi.Common
{
    public class GroupInfo : IGroupInfo
    {
        private string uniqueId;
        private string name;
        private string description;
        private EntityState entityState;
        private DateTime lastModifiedTime;
        /// <summary>
        /// The identifier is a new GUID in "N" format: 32 hex digits with no hyphens or braces.
        /// </summary>
        public GroupInfo()
        {
            this.name = "";
            this.description = "";
            this.lastModifiedTime = DateTime.UtcNow;
            this.entityState = EntityState.Active;
            this.uniqueId = Guid.NewGuid().ToString("N");
        }

        public string UniqueId
        {
            get
            {
                return this.uniqueId;
            }
            set
            {
                this.uniqueId = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        public EntityState EntityState
        {
            get
            {
                return this.entityState;
            }
            set
            {
                this.entityState = value;
            }
        }

        public DateTime LastModifiedTimeUtc
        {
            get
            {
                return this.lastModifiedTime;
            }
            set
            {
                // ToUniversalTime treats an Unspecified-kind value as local time, so such a value
                // is shifted by the machine's offset before it is stored.
                this.lastModifiedTime = value.ToUniversalTime();
            }
        }
    }
}
