using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Information about this assembly is defined by the following attributes.
// Change them to the values specific to your project.

[assembly: AssemblyTitle("RENVEFEN View")]
[assembly: AssemblyDescription("Simulation of BMS, Inverter, and Utility Data of a Fenmenix Electric Vehicle")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("RENVEFEN View")]
[assembly: AssemblyCopyright("Copyright ©  2016")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]


[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("Inverter.Tests")]
[assembly: Guid("36b73549-d4f1-480b-9409-a1242c1ce628")]

[assembly: AssemblyVersion("1.2.2.4")]
