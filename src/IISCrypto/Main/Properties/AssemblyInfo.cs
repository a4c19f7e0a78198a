using System.Reflection;
using System.Runtime.InteropServices;
using Welrizo.Common.Reflection;

[assembly: AssemblyTitle("IIS Crypto")]
[assembly: AssemblyDescription("Shows and changes the Schannel protocols, ciphers, hashes, key exchanges and cipher suite order of Windows Server.")]
[assembly: AssemblyCompany("Welrizo")]
[assembly: AssemblyProduct("IIS Crypto")]
[assembly: AssemblyCopyright("Copyright © Welrizo")]
[assembly: AssemblyInformationalVersion("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("3.3.120.0")]
[assembly: AssemblyFileVersion("3.3.120.0")]
[assembly: AssemblyProductId(7)]
