// Stand-in for Lucene.Net 2.9's Lucene.Net.Analysis.TokenStream / Tokenizer: the old Next() style token source.
using System.IO;

namespace Lucene.Net.Analysis
{
    public abstract class TokenStream
    {
        /// <summary>The next token, or null at the end.</summary>
        public abstract Token Next();
    }

    public abstract class Tokenizer : TokenStream
    {
        protected TextReader input;

        protected Tokenizer(TextReader input)
        {
            this.input = input;
        }
    }
}
