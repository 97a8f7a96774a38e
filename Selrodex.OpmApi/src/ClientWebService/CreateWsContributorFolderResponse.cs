/*
 * Response whose result lives in the base integer ResultNumber and is read back as a
 * CreateWsContributorFolderResult. Succeeded is true only for Success.
 */
using System;
using System.Xml.Serialization;

using Newtonsoft.Json;

using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    public class CreateWsContributorFolderResponse : ResponseBase
    {
        public CreateWsContributorFolderResponse() : base()
        {
        }

        public override bool Succeeded
        {
            get { return (ResultCode == CreateWsContributorFolderResult.Success); }
        }

        [XmlIgnore][JsonIgnore]
        public CreateWsContributorFolderResult ResultCode
        {
            // Enum.ToObject does not range-check, so an unknown number yields an undefined value
            // that fails the Success test.
            get { return (CreateWsContributorFolderResult)Enum.ToObject(typeof(CreateWsContributorFolderResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }
    }

}
