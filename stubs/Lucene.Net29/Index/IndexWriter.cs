// Stand-in for Lucene.Net 2.9's Lucene.Net.Index.IndexWriter: opens the index folder (created anew or
// appended to) and adds, updates, deletes and merges documents through a Lucene.Net 4.8 IndexWriter.
extern alias Lucene48;
using System.IO;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using L48 = Lucene48::Lucene.Net.Index;
using Lucene48::Lucene.Net.Store;
using Lucene48::Lucene.Net.Util;

namespace Lucene.Net.Index
{
    public class IndexWriter
    {
        private readonly FSDirectory directory;
        private readonly L48.LogByteSizeMergePolicy mergePolicy;
        private readonly L48.IndexWriter writer;

        /// <param name="create">true starts an empty index (replacing what is there), false appends to an existing one.</param>
        public IndexWriter(string path, Analyzer a, bool create)
        {
            directory = FSDirectory.Open(new DirectoryInfo(path));
            mergePolicy = new L48.LogByteSizeMergePolicy();
            L48.IndexWriterConfig config = new L48.IndexWriterConfig(LuceneVersion.LUCENE_48, a.ToLucene48());
            config.OpenMode = create ? L48.OpenMode.CREATE : L48.OpenMode.APPEND;
            config.MergePolicy = mergePolicy;
            try
            {
                writer = new L48.IndexWriter(directory, config);
            }
            catch
            {
                directory.Dispose();
                throw;
            }
        }

        public void SetMergeFactor(int mergeFactor)
        {
            mergePolicy.MergeFactor = mergeFactor;
        }

        public void SetUseCompoundFile(bool value)
        {
            writer.Config.UseCompoundFile = value;
            mergePolicy.NoCFSRatio = value ? 1.0 : 0.0;
        }

        public void AddDocument(Document doc)
        {
            writer.AddDocument(doc.lucene48);
        }

        public void UpdateDocument(Term term, Document doc)
        {
            writer.UpdateDocument(term.ToLucene48(), doc.lucene48);
        }

        public void DeleteDocuments(Term term)
        {
            writer.DeleteDocuments(term.ToLucene48());
        }

        /// <summary>Merges the index down to one segment.</summary>
        public void Optimize()
        {
            writer.ForceMerge(1);
        }

        public void Commit()
        {
            writer.Commit();
        }

        public void Close()
        {
            writer.Dispose();
            directory.Dispose();
        }
    }
}
