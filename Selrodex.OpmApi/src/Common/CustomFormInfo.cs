/*
 * Holds a custom form's identifier, name, trigger, state, JSON definition and last-change time
 * behind ICustomFormInfo. Every constructor ends up in the four-argument one, which sets an empty
 * FormId and the current UTC time. The XML and copy constructors first chain to the parameterless
 * one for defaults, then hand the instance to ICustomFormHelper to fill in. Equality and hashing
 * use only FormId and the modification time, so two instances with the same pair compare equal
 * even if their name, trigger, state or definition differ.
 */
using Selrodex.Utility;
using System;

namespace Selrodex.OpmApi.Common
{
    [Serializable]
    public class CustomFormInfo : ICustomFormInfo
    {
        private string formId;
        private string name;
        private ECustomFormTrigger formTrigger;
        private EntityState entityState;

        private string jsonDefinition;

        private DateTime lastModifiedTime;

        public CustomFormInfo()
            : this("", EntityState.Disabled, ECustomFormTrigger.None, "")
        {
        }

        /// <summary>
        /// The given time is stored as is, not passed through the LastModifiedTimeUtc setter, so
        /// its DateTimeKind is kept and no UTC conversion happens.
        /// </summary>
        public CustomFormInfo(DateTime lastModifiedTime)
            : this("", EntityState.Disabled, ECustomFormTrigger.None, "")
        {
            this.lastModifiedTime = lastModifiedTime;
        }

        public CustomFormInfo(string name, EntityState entityState, ECustomFormTrigger formTrigger, string jsonDefinition)
        {
            this.formId = "";
            this.entityState = entityState;
            this.lastModifiedTime = DateTime.UtcNow;

            this.name = name;
            this.formTrigger = formTrigger;
            this.jsonDefinition = jsonDefinition;
        }

        /// <summary>
        /// Chaining to this() sets the disabled, no-trigger defaults before the helper receives the
        /// instance.
        /// </summary>
        public CustomFormInfo(string customFormXml)
            : this()
        {
            ICustomFormHelper.FromXml(customFormXml, this);
        }

        public CustomFormInfo(ICustomFormInfo source)
            : this()
        {
            ICustomFormHelper.Copy(source, this);
        }

        public string FormId
        {
            get
            {
                return this.formId;
            }
            set
            {
                this.formId = value;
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

        public ECustomFormTrigger FormTrigger
        {
            get
            {
                return this.formTrigger;
            }
            set
            {
                this.formTrigger = value;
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
                this.lastModifiedTime = value.ToUniversalTime();
            }
        }

        public string JsonDefinition
        {
            get
            {
                return this.jsonDefinition;
            }
            set
            {
                this.jsonDefinition = value;
            }
        }

        /// <summary>
        /// Two forms are equal when both FormId and LastModifiedTimeUtc match, so a form saved
        /// again under a new timestamp counts as a different value.
        /// </summary>
        public override bool Equals(Object obj)
        {
            CustomFormInfo info = obj as CustomFormInfo;
            if (info != null)
            {
                return info.FormId.Equals(this.FormId) && info.LastModifiedTimeUtc.Equals(this.LastModifiedTimeUtc);
            }
            return false;
        }
        /// <summary>
        /// Hashes the same two fields Equals compares, keeping equal instances in the same hash
        /// bucket. For field hashes h1 and h2 the result is (17*23 + h1)*23 + h2 = 8993 + 23*h1 +
        /// h2, which wraps on overflow in the default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;
            hash = hash * 23 + this.formId.GetHashCode();
            hash = hash * 23 + this.lastModifiedTime.GetHashCode();
            return hash;
        }
        public override String ToString()
        {
            return "FormId: " + this.FormId + ", LastModifiedTime: " + this.LastModifiedTimeUtc.ToString();
        }

    }
}
