// Stand-in for Lucene.Net 2.9: the PanGu stand-in runs its analyzers and highlighter on Lucene.Net 4.8 through this assembly's glue.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PanGu")]
