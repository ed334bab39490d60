// Stand-in for PanGu's Lucene analyzer (Lucene.Net.Analysis.PanGu.PanGuAnalyzer): a 2.9-shaped Analyzer whose
// tokens are the words of PanGu.Segment.
using System.IO;

namespace Lucene.Net.Analysis.PanGu
{
    public class PanGuAnalyzer : Analyzer
    {
        private readonly global::PanGu.Segment segment;

        public PanGuAnalyzer()
            : this(new global::PanGu.Segment())
        {
        }

        internal PanGuAnalyzer(global::PanGu.Segment segment)
        {
            this.segment = segment;
        }

        public override TokenStream TokenStream(string fieldName, TextReader reader)
        {
            return new PanGuTokenizer(reader, segment);
        }
    }
}
