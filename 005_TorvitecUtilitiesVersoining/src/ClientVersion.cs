/*
 * Reads a version string embedded in the assembly as a manifest resource once, on first access to
 * Instance, and compares the major or minor part of other versions against it.
 */
using System;
using System.IO;

namespace Torvitec.Utilities.Versioning
{
    public sealed class ClientVersion
    {
        /// <summary>
        /// Lazy delays the resource read until Instance is first read, and its default thread-safe
        /// mode runs the constructor once.
        /// </summary>
        private static readonly Lazy<ClientVersion> _lazy = new Lazy<ClientVersion>(() => new ClientVersion());

        public static ClientVersion Instance { get { return _lazy.Value; } }

        public Version Version { get; }


        private ClientVersion()
        {

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            const string resourceName = "Torvitec.Utilities.Versioning.version.txt";
            // A missing resource yields null here, and the StreamReader constructor then throws.
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                using (var reader = new StreamReader(stream))
                {
                    var result = reader.ReadToEnd();
                    // Text must hold two to four numeric parts, such as "1.4.2", or this throws.
                    Version = new Version(result);
                }
            }
        }





        public bool IsSameMajorVersionAsClient(Version version)
        {
            return Version.Major == version.Major;
        }
        /// <summary>
        /// True when the given major is below the embedded one, e.g. embedded 3, given 2.
        /// </summary>
        public bool IsMajorVersionSmallerThanGui(Version version)
        {
            return Version.Major > version.Major;
        }
        public bool IsMajorVersionGreaterThanGui(Version version)
        {
            return Version.Major < version.Major;
        }


        public bool IsSameMinorVersionAsClient(Version version)
        {
            return Version.Minor == version.Minor;
        }
        /// <summary>
        /// Only minors are compared: embedded 2.5 against given 3.1 returns true.
        /// </summary>
        public bool IsMinorVersionSmallerThanGui(Version version)
        {
            return Version.Minor > version.Minor;
        }
        public bool IsMinorVersionGreaterThanGui(Version version)
        {
            return Version.Minor < version.Minor;
        }
    }
}
