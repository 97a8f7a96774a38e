/*
 * Holds a required flag, a name and a list of values; Name and Values start empty rather than
 * null.
 */
using System.Collections.Generic;

namespace Selrodex.OpmApi.Common
{
    public class GuestInviteCustomField
    {
        public bool Required { get; set; }

        public string Name { get; set; } = "";

        public List<string> Values { get; set; } = new List<string>();
    }

}
