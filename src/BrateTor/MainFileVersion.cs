/*
 * Static read-only accessors for the entry assembly's version data. One reads the assembly version
 * from metadata. The other two read the file version and product version from the executable's
 * version resource.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace BrateTor
{
    class MainFileVersion
    {
        public static Version AssemblyVersion
        {
            get { return Assembly.GetEntryAssembly().GetName().Version; }
        }

        public static Version AssemblyFileVersion
        {
            get
            {
                // The Version constructor throws if the FileVersion string is null or not in
                // major.minor[.build[.revision]] form.
                return new Version(FileVersionInfo.GetVersionInfo(
                    Assembly.GetEntryAssembly().Location).FileVersion);
            }
        }

        public static string AssemblyInformationalVersion
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(
                    Assembly.GetEntryAssembly().Location).ProductVersion;
            }
        }
    }
}
