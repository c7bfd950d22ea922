using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("GalvaDex")]
[assembly: AssemblyProduct("GalvaDex")]
// The updater compares this with the newest version the update service offers.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Start.Tests")]
