// Stand-in for Lucene.Net 2.9's Lucene.Net.Index.Term: a field name and a word.
extern alias Lucene48;

namespace Lucene.Net.Index
{
    public class Term
    {
        private readonly string field;
        private readonly string text;

        public Term(string fld, string txt)
        {
            field = fld;
            text = txt;
        }

        internal Lucene48::Lucene.Net.Index.Term ToLucene48()
        {
            return new Lucene48::Lucene.Net.Index.Term(field, text);
        }
    }
}
