using System.Reflection;

[assembly: AssemblyTitle("BranoMex.Everwood")]
[assembly: AssemblyDescription("Everwood core: the IDE services the Everwood add-ins share")]
[assembly: AssemblyVersion("1.0.0.0")]
