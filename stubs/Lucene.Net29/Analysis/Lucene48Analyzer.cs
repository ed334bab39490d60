// Stand-in glue for Lucene.Net 2.9's analysis: runs a 2.9-shaped Analyzer inside Lucene.Net 4.8 as a 4.8 Analyzer.
extern alias Lucene48;
using System.IO;
using L48 = Lucene48::Lucene.Net.Analysis;
using Lucene48::Lucene.Net.Analysis.TokenAttributes;

namespace Lucene.Net.Analysis
{
    internal sealed class Lucene48Analyzer : L48.Analyzer
    {
        private readonly Analyzer analyzer;

        public Lucene48Analyzer(Analyzer analyzer)
        {
            this.analyzer = analyzer;
        }

        protected override L48.TokenStreamComponents CreateComponents(string fieldName, TextReader reader)
        {
            return new L48.TokenStreamComponents(new Lucene48Tokenizer(analyzer, fieldName, reader));
        }
    }

    /// <summary>Feeds the tokens of the 2.9-shaped stream to 4.8's attributes.</summary>
    internal sealed class Lucene48Tokenizer : L48.Tokenizer
    {
        private readonly Analyzer analyzer;
        private readonly string fieldName;
        private readonly ICharTermAttribute termAtt;
        private readonly IOffsetAttribute offsetAtt;
        private TokenStream source;
        private int lastEnd;

        public Lucene48Tokenizer(Analyzer analyzer, string fieldName, TextReader reader)
            : base(reader)
        {
            this.analyzer = analyzer;
            this.fieldName = fieldName;
            termAtt = AddAttribute<ICharTermAttribute>();
            offsetAtt = AddAttribute<IOffsetAttribute>();
        }

        /// <summary>
        /// Only the term text and offsets are passed on. A 2.9 token's position increment and type
        /// are dropped, so each token moves one position on.
        /// </summary>
        public override bool IncrementToken()
        {
            ClearAttributes();
            if (source == null) source = analyzer.TokenStream(fieldName, m_input);
            Token token = source.Next();
            if (token == null) return false;
            termAtt.SetEmpty().Append(token.TermText());
            offsetAtt.SetOffset(CorrectOffset(token.StartOffset()), CorrectOffset(token.EndOffset()));
            lastEnd = token.EndOffset();
            return true;
        }

        public override void End()
        {
            base.End();
            int end = CorrectOffset(lastEnd);
            offsetAtt.SetOffset(end, end);
        }

        public override void Reset()
        {
            base.Reset();
            source = null;
            lastEnd = 0;
        }
    }
}
