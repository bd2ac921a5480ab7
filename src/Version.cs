/*
 * Holds a three-part version number and parses it from a dotted string.
 */
using System;

namespace BraraTix
{
    public class Version
    {
        public int Major;
        public int Minor;
        public int Build;

        public override string ToString()
        {
            return String.Format("{0}.{1}.{2}", Major.ToString(), Minor.ToString(), Build.ToString());
        }

        public void Clean()
        {
            Major = Minor = Build = 0;
        }

        public static void SplitVersion(string Version, ref Version CurrentVersion)
        {
            Utils u = new Utils();
            CurrentVersion.Clean();
            if (string.IsNullOrEmpty(Version) == false)
            {
                string[] values = Version.Split('.');
                for (int c = 0; c < values.Length; c++)
                {
                    if (c == 0)
                    {
                        CurrentVersion.Major = u.tryInt(values[c]);
                    }
                    else if (c == 1)
                    {
                        CurrentVersion.Minor = u.tryInt(values[c]);
                    }
                    else if (c == 2)
                    {
                        CurrentVersion.Build = u.tryInt(values[c]);
                    }
                }
            }
        }
    }
}
