using System.Runtime.CompilerServices;

// the tests read the server's replies with its own DNS packet classes
[assembly: InternalsVisibleTo("Enterprise.Tests")]
