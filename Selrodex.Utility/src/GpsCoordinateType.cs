namespace Selrodex.Utility
{
    /// <summary>
    /// Which axis a <see cref="GpsCoordinate"/> measures; it decides the direction letters.
    /// </summary>
    public enum GpsCoordinateType
    {
        Latitude,
        Longitude
    }
}
