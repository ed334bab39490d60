// Stand-in for PanGu's HighLight.Highlighter: the best excerpt of a text for some keywords, matched words
// marked, found by the served Lucene.Net 4.8 Highlighter over the words of the given Segment.
extern alias Lucene48;
using Lucene48::Lucene.Net.Index;
using Lucene48::Lucene.Net.Search;
using Lucene48::Lucene.Net.Search.Highlight;

namespace PanGu.HighLight
{
    public class Highlighter
    {
        private const string Field = "text";
        private readonly Formatter formatter;
        private readonly Segment segment;
        private readonly Lucene.Net.Analysis.Analyzer analyzer;

        /// <summary>Longest excerpt, in characters.</summary>
        public int FragmentSize = 50;

        public Highlighter(Formatter formatter, Segment segment)
        {
            this.formatter = formatter;
            this.segment = segment;
            analyzer = new Lucene.Net.Analysis.PanGu.PanGuAnalyzer(segment);
        }

        /// <summary>The excerpt of content with the most keyword words, or "" where none occurs.</summary>
        public string GetBestFragment(string keywords, string content)
        {
            BooleanQuery query = new BooleanQuery();
            foreach (WordInfo word in segment.DoSegment(keywords))
            {
                query.Add(new TermQuery(new Term(Field, word.Word)), Occur.SHOULD);
            }
            Lucene48::Lucene.Net.Search.Highlight.Highlighter highlighter =
                new Lucene48::Lucene.Net.Search.Highlight.Highlighter(new FormatterAdapter(formatter), new QueryScorer(query, Field));
            highlighter.TextFragmenter = new SimpleFragmenter(FragmentSize);
            return highlighter.GetBestFragment(analyzer.ToLucene48(), Field, content) ?? "";
        }

        private sealed class FormatterAdapter : IFormatter
        {
            private readonly Formatter formatter;

            public FormatterAdapter(Formatter formatter)
            {
                this.formatter = formatter;
            }

            public string HighlightTerm(string originalText, TokenGroup tokenGroup)
            {
                return tokenGroup.TotalScore > 0 ? formatter.HighlightTerm(originalText) : originalText;
            }
        }
    }
}
