// Stand-in for the BDS IDE's API assembly Borland.Studio.ToolsAPI: versioned 12.0 like the one
// Delphi 2009 ships, whose major version the Everwood add-in reads to tell the IDE releases apart.
using System.Reflection;

[assembly: AssemblyTitle("Borland.Studio.ToolsAPI (stand-in)")]
[assembly: AssemblyVersion("12.0.0.0")]
