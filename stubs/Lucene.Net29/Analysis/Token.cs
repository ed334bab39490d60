// Stand-in for Lucene.Net 2.9's Lucene.Net.Analysis.Token: a term with its character offsets in the source text.
namespace Lucene.Net.Analysis
{
    public class Token
    {
        private readonly string termText;
        private readonly int startOffset;
        private readonly int endOffset;

        public Token(string text, int start, int end)
        {
            termText = text;
            startOffset = start;
            endOffset = end;
        }

        public string TermText()
        {
            return termText;
        }

        public int StartOffset()
        {
            return startOffset;
        }

        public int EndOffset()
        {
            return endOffset;
        }
    }
}
