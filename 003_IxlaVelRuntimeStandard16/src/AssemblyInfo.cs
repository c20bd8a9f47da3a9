using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("IxlaVel.Runtime.Standard16.dll")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyProduct("XML Studio")]
[assembly: AssemblyCopyright("Copyright © Example Software Ltd. 2001")]
[assembly: AssemblyCompany("Example Software Ltd")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: CLSCompliant(true)]
[assembly: AssemblyVersion("16.1.14.0")]
[assembly: AssemblyFileVersion("16.1.14.0")]
[assembly: System.Reflection.AssemblyMetadataAttribute("LTFileCreationDate", "30/12/2016 12:34:10")]
[assembly: System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "LT", Justification = "Example Software.")]
