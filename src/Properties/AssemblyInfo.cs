using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("mibeTro")]
[assembly: AssemblyDescription("Backs up Subversion repositories")]
[assembly: AssemblyProduct("mibeTro")]
[assembly: AssemblyCopyright("Copyright © mibeTro 2026")]
[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("mibeTro.Tests")]

// The update check splits this version into four numbers.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
