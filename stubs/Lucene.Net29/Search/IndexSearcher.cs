// Stand-in for Lucene.Net 2.9's Lucene.Net.Search.IndexSearcher / TopDocs / ScoreDoc: opens the index folder
// with a Lucene.Net 4.8 reader and returns the best hits.
extern alias Lucene48;
using System.IO;
using Lucene.Net.Documents;
using L48 = Lucene48::Lucene.Net.Search;
using Lucene48::Lucene.Net.Index;
using Lucene48::Lucene.Net.Store;

namespace Lucene.Net.Search
{
    public class IndexSearcher
    {
        private readonly FSDirectory directory;
        private readonly DirectoryReader reader;
        private readonly L48.IndexSearcher searcher;

        /// <summary>Opens the index in the folder; a folder without an index throws (IndexNotFoundException, a FileNotFoundException).</summary>
        public IndexSearcher(string path, bool readOnly)
        {
            directory = FSDirectory.Open(new DirectoryInfo(path));
            try
            {
                reader = DirectoryReader.Open(directory);
            }
            catch
            {
                directory.Dispose();
                throw;
            }
            searcher = new L48.IndexSearcher(reader);
        }

        /// <summary>The n best hits, best first.</summary>
        public TopDocs Search(Query query, Filter filter, int n)
        {
            L48.TopDocs found = searcher.Search(query.ToLucene48(), filter == null ? null : filter.ToLucene48(), n);
            ScoreDoc[] docs = new ScoreDoc[found.ScoreDocs.Length];
            for (int i = 0; i < docs.Length; i++) docs[i] = new ScoreDoc(found.ScoreDocs[i].Doc);
            return new TopDocs(docs);
        }

        public Document Doc(int i)
        {
            return new Document(searcher.Doc(i));
        }

        public void Close()
        {
            reader.Dispose();
            directory.Dispose();
        }
    }

    public class TopDocs
    {
        public ScoreDoc[] scoreDocs;

        public TopDocs(ScoreDoc[] scoreDocs)
        {
            this.scoreDocs = scoreDocs;
        }
    }

    public class ScoreDoc
    {
        public int doc;

        public ScoreDoc(int doc)
        {
            this.doc = doc;
        }
    }
}
