using System.Reflection;
[assembly: AssemblyTitleAttribute("IronPdf")]
[assembly: AssemblyProduct("IronPdf")]
[assembly: AssemblyVersionAttribute("2020.8.1.0")]
[assembly: AssemblyFileVersionAttribute("2020.8.1.0")]
