/*
 * Builds a Version, raising negative major or minor to zero; a negative build or revision selects
 * a shorter constructor.
 */
using System;

namespace Selrodex.Utility
{
  public static class VersionUtilities
  {
    public static Version CreateVersion(int major, int minor, int build, int revision)
    {
      major = (major >= 0) ? major : 0;
      minor = (minor >= 0) ? minor : 0;

      if (build < 0)
      {
        return new Version(major, minor);
      }

      if (revision < 0)
      {
        return new Version(major, minor, build);
      }

      return new Version(major, minor, build, revision);
    }
  }
}
