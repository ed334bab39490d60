// Stand-in for Lucene.Net 2.9's Lucene.Net.Documents.Field: a named value, stored and/or indexed
// (tokenized or as one term), made into a Lucene.Net 4.8 field.
extern alias Lucene48;
using L48 = Lucene48::Lucene.Net.Documents;

namespace Lucene.Net.Documents
{
    public class Field
    {
        public enum Store
        {
            YES,
            NO
        }

        public enum Index
        {
            NO,
            TOKENIZED,
            UN_TOKENIZED
        }

        internal readonly L48.Field lucene48;

        public Field(string name, string value, Store store, Index index)
        {
            L48.FieldType type = new L48.FieldType();
            type.IsStored = store == Store.YES;
            type.IsIndexed = index != Index.NO;
            type.IsTokenized = index == Index.TOKENIZED;
            type.Freeze();
            lucene48 = new L48.Field(name, value, type);
        }
    }
}
