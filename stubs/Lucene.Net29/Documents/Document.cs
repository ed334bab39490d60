// Stand-in for Lucene.Net 2.9's Lucene.Net.Documents.Document: a set of fields, kept as a Lucene.Net 4.8 document.
extern alias Lucene48;
using L48 = Lucene48::Lucene.Net.Documents;

namespace Lucene.Net.Documents
{
    public class Document
    {
        internal readonly L48.Document lucene48;

        public Document()
            : this(new L48.Document())
        {
        }

        internal Document(L48.Document doc)
        {
            lucene48 = doc;
        }

        public void Add(Field field)
        {
            lucene48.Add(field.lucene48);
        }

        /// <summary>The stored value of the named field, or null.</summary>
        public string Get(string name)
        {
            return lucene48.Get(name);
        }
    }
}
