// Stand-in for Lucene.Net 2.9's Lucene.Net.Analysis.Analyzer: hands out a TokenStream for a field's text.
extern alias Lucene48;
using System.IO;

namespace Lucene.Net.Analysis
{
    public abstract class Analyzer
    {
        public abstract TokenStream TokenStream(string fieldName, TextReader reader);

        private Lucene48::Lucene.Net.Analysis.Analyzer lucene48;

        /// <summary>This analyzer as Lucene.Net 4.8 sees it (used by the writer and the highlighter).</summary>
        internal Lucene48::Lucene.Net.Analysis.Analyzer ToLucene48()
        {
            if (lucene48 == null) lucene48 = new Lucene48Analyzer(this);
            return lucene48;
        }
    }
}
