using System.Reflection;

[assembly: AssemblyFileVersion("2021.1.29.0")]
