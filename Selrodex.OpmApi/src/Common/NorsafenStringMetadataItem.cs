namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// A metadata value held as text, such as a launch URI's m[name]=value.
    /// </summary>
    public class NorsafenStringMetadataItem : NorsafenValueItem
    {
        public string Value { get; set; }
    }
}
