using System.Collections.Generic;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// A group of metadata values that go together.
    /// </summary>
    public class NorsafenMetadataSet
    {
        public List<NorsafenValueItem> Metadata { get; set; } = new List<NorsafenValueItem>();
    }
}
