namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// One named metadata value of a <see cref="NorsafenMetadataSet"/>.
    /// </summary>
    public abstract class NorsafenValueItem
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }
    }
}
