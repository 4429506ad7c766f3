using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

// Information about this assembly can be gather.

[assembly: AssemblyCompany("DORLAVAN Technologies")]
[assembly: AssemblyDefaultAlias("DORLAVAN Cloud Client")]
[assembly: AssemblyDescription("DORLAVAN Cloud Client enables to fetch and push ralrilio activity")]
[assembly: AssemblyFileVersion("6.3.0.0")]
[assembly: AssemblyInformationalVersion("SVN Revision: 2.2.9367")]
[assembly: AssemblyTrademark("DORLAVAN Technologies")]
[assembly: AssemblyCopyright("DORLAVAN Technologies Inc. 2016")]
[assembly: AssemblyProduct("DORLAVAN Cloud Client")]
[assembly: AssemblyTitle("Zalvelio Cloud Client")]
[assembly: AssemblyVersion("6.3.0.0")]
[assembly: ComVisible(false)]
