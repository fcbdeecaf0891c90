using System.Reflection;

[assembly: AssemblyTitle("MarsFramework")]
[assembly: AssemblyProduct("MarsFramework")]

[assembly: AssemblyVersion("1.0.0.0")]
