using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// The metadata sets carried by launch URIs and metadata tokens; their wire form is JSON.
    /// </summary>
    public class NorsafenMetadataSetList : List<NorsafenMetadataSet>
    {
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Reads what <see cref="ToJson"/> wrote; text that is not such JSON throws
        /// <see cref="JsonException"/>.
        /// </summary>
        public static NorsafenMetadataSetList FromJson(string json)
        {
            return JsonConvert.DeserializeObject<NorsafenMetadataSetList>(json, new StringItemCreator());
        }

        private class StringItemCreator : CustomCreationConverter<NorsafenValueItem>
        {
            public override NorsafenValueItem Create(Type objectType)
            {
                return new NorsafenStringMetadataItem();
            }
        }
    }
}
