using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Outcome of a guest invite; the invited contact and any users who already existed come back
    /// as XML strings, and both are null until the server fills them.
    /// </summary>
    public class InviteGuestUserResponse : ResponseBase
    {
        public InviteGuestUserResponse() : base()
        {
            InvitedContactXml = null;
            ExistingUsersXml = null;
        }

        public string ExistingUsersXml { get; set; }
        public string InvitedContactXml { get; set; }

        public override bool Succeeded
        {
            get { return (ResultCode == InviteGuestUserResult.Success); }
        }

        /// <summary>
        /// The result code of the update operation. To access the value as an integer, use the ResultNumber member. 
        /// Note that this member is not serialized to XML or JSON, but ResultNumber is.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public InviteGuestUserResult ResultCode
        {
            // Enum.ToObject does not check the value, so a number this client's
            // InviteGuestUserResult lacks still comes through as an undefined enum value and
            // Succeeded is simply false.
            get { return (InviteGuestUserResult)Enum.ToObject(typeof(InviteGuestUserResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }
    }
}
