using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Lucene.Net.Analysis.PanGu;
using SearchEngine.Class;
using Xunit;

namespace Enterprise.Tests
{
    // IndexerClass over a temp folder of HTML mails laid out as it expects: <user>/200/ and its direct children.
    public class IndexerClassTests : IDisposable
    {
        const string Hit = "<font color=\"red\">search</font> <font color=\"red\">engine</font>";
        /// <summary>
        /// Each test gets its own folder, so tests never share an index; Dispose deletes it.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "IndexerClassTests-" + Guid.NewGuid().ToString("N"));
        readonly string root;
        readonly string indexDir;
        readonly List<string> log = new List<string>();
        readonly IndexerClass indexer;

        public IndexerClassTests()
        {
            root = Path.Combine(work, "mail");
            indexDir = Path.Combine(work, "index");
            // Two mails are written in gb2312 so the excerpt test can check they are reread in
            // that encoding.
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            Write("alice/200/welcome.htm", Encoding.UTF8, "Welcome", "欢迎使用邮件系统。The search engine indexes every mail.");
            Write("alice/200/inbox/report.htm", gb2312, "季度报告", "本季度销售额增长。Quarterly report: the search engine project is on time.");
            Write("bob/200/meeting.htm", gb2312, "会议通知", "明天上午十点开会。Meeting about the search engine budget.");
            // Two levels below 200, one level too deep; this and the next two files must never be
            // found.
            Write("bob/200/archive/2019/old.htm", Encoding.UTF8, "Old", "Too deep: the search engine never sees it.");
            Write("carol/notes/plan.htm", Encoding.UTF8, "Plan", "No 200 folder: the search engine never sees it.");
            Write("alice/200/notes.txt", Encoding.UTF8, "Notes", "Not a mail pattern: the search engine never sees it.");
            indexer = new IndexerClass(indexDir, root);
            // Log lines are collected so tests can check for the indexer's error messages.
            indexer._AgentLog = log.Add;
        }

        public void Dispose()
        {
            if (Directory.Exists(work)) Directory.Delete(work, true);
        }

        void Write(string relativePath, Encoding encoding, string title, string body)
        {
            string file = Path.Combine(root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "<html><head><title>" + title + "</title></head><body><p>" + body + "</p></body></html>", encoding);
        }

        void CreateIndex()
        {
            indexer.Run_CreateIndexer(root, "*.htm,*.html");
        }

        string[] Names(string keywords)
        {
            int count;
            // With 100 hits per page, page 1 holds every hit; count must equal the number of names
            // returned.
            string names = indexer.GetQueryStr(keywords, 100, 1, out count, 0, null, true, "filename", ",");
            // No hits give an empty string, which Split would turn into one empty name.
            string[] result = names == "" ? new string[0] : names.Split(',');
            Assert.Equal(count, result.Length);
            return result.OrderBy(n => n).ToArray();
        }

        List<DataRow> Rows(string keywords, string[] purviewCode, bool isShowChilds)
        {
            int count;
            DataTable dt = indexer.GetQueryDt(keywords, 100, 1, out count, 80, purviewCode, isShowChilds);
            // Sorted by path because hits come back in score order.
            return dt.Rows.Cast<DataRow>().OrderBy(r => (string)r["path"]).ToList();
        }

        [Fact]
        public void CreateIndexTakesTheMailsOfEach200FolderAndItsDirectChildren()
        {
            CreateIndex();

            Assert.Equal(new[] { "meeting.htm", "report.htm", "welcome.htm" }, Names("search engine"));
            Assert.DoesNotContain(log, l => l.Contains("出错"));
        }

        [Fact]
        public void SearchGivesTheFilesWithHighlightedExcerptsPageByPage()
        {
            CreateIndex();

            int count;
            // Page size 2 over 3 hits: 2 rows on page 1, 1 on page 2; count is the total both
            // times. Mixed-case keywords still match.
            DataTable page1 = indexer.GetQueryDt("Search Engine", 2, 1, out count, 80, null, true);
            Assert.Equal(3, count);
            Assert.Equal(2, page1.Rows.Count);
            DataTable page2 = indexer.GetQueryDt("Search Engine", 2, 2, out count, 80, null, true);
            Assert.Equal(1, page2.Rows.Count);

            List<DataRow> rows = page1.Rows.Cast<DataRow>().Concat(page2.Rows.Cast<DataRow>()).OrderBy(r => (string)r["path"]).ToList();
            // Paths and folders are stored relative to the mail root, with forward slashes.
            Assert.Equal(new[] { "alice/200/inbox/report.htm", "alice/200/welcome.htm", "bob/200/meeting.htm" }, rows.Select(r => (string)r["path"]));
            // The purview code is the folder part of the path, ending in a slash.
            Assert.Equal(new[] { "alice/200/inbox/", "alice/200/", "bob/200/" }, rows.Select(r => (string)r["purviewcode"]));
            Assert.Equal("report.htm", rows[0]["name"]);
            Assert.All(rows, r => Assert.Contains(Hit, (string)r["desc"]));
            // The excerpt rereads the gb2312 mail as gb2312.
            Assert.Contains("本季度销售额增长。Quarterly report: the " + Hit, (string)rows[0]["desc"]);
            Assert.Equal("Welcome", rows[1]["title"]);

            // Chinese words of a UTF-8 mail.
            Assert.Equal(new[] { "welcome.htm" }, Names("邮件系统"));
        }

        [Fact]
        public void PurviewCodeLimitsTheHitsToThatFolder()
        {
            CreateIndex();

            // With the children: every folder under the code.
            Assert.Equal(new[] { "alice/200/inbox/report.htm", "alice/200/welcome.htm" },
                Rows("search engine", new[] { "/alice" }, true).Select(r => (string)r["path"]));
            // Without: only that folder itself; several codes add up.
            Assert.Equal(new[] { "alice/200/welcome.htm" },
                Rows("search engine", new[] { "/alice/200" }, false).Select(r => (string)r["path"]));
            // Leading and trailing slashes are optional: "alice/200/inbox" and "/bob/200/" both
            // match.
            Assert.Equal(new[] { "alice/200/inbox/report.htm", "bob/200/meeting.htm" },
                Rows("search engine", new[] { "alice/200/inbox", "/bob/200/" }, false).Select(r => (string)r["path"]));
        }

        [Fact]
        public void UpdateReplacesAChangedFileAndDeleteDropsARemovedOne()
        {
            CreateIndex();
            Write("alice/200/welcome.htm", Encoding.UTF8, "Welcome", "The team holiday plans.");

            indexer.Run_UpdateIndexer(root, "*.htm");

            Assert.Equal(new[] { "welcome.htm" }, Names("holiday"));
            // The unchanged files are replaced, not added again.
            Assert.Equal(new[] { "meeting.htm", "report.htm" }, Names("search engine"));

            // The delete run reads the files it drops, so it runs before they are removed.
            indexer.Run_DeleteIndexer(Path.Combine(root, "bob"), "*.htm");
            File.Delete(Path.Combine(root, "bob/200/meeting.htm"));

            Assert.Equal(new[] { "report.htm" }, Names("search engine"));
            Assert.DoesNotContain(log, l => l.Contains("出错"));
        }

        [Fact]
        public void OptimizeMergesTheIndexIntoOneSegment()
        {
            CreateIndex();
            // One writer per folder and pattern: one compound segment each.
            Assert.True(Directory.GetFiles(indexDir, "*.cfs").Length > 1);

            indexer.Run_OptimizeIndexer();

            Assert.Single(Directory.GetFiles(indexDir, "*.cfs"));
            Assert.Equal(new[] { "meeting.htm", "report.htm", "welcome.htm" }, Names("search engine"));
        }

        [Fact]
        public void KeywordsAreSplitIntoWords()
        {
            string keywords = "搜索引擎 Lucene入门";

            // Words come back lowercased, each ending in '^'.
            Assert.Equal("搜索引擎^lucene^入门^", IndexerClass.GetKeyWordsSplitBySpace(keywords, new PanGuTokenizer()));
            // SplitKeyWords cuts the words out of the original text, so their case stays.
            string nl = Environment.NewLine;
            Assert.Equal("搜索引擎" + nl + "/" + nl + "Lucene" + nl + "/" + nl + "入门" + nl + "/" + nl,
                indexer.SplitKeyWords(keywords, new PanGuAnalyzer()));
        }

        [Fact]
        public void WithoutAnIndexSearchThrowsAndUpdateOnlyLogs()
        {
            int count;
            // No CreateIndex has run, so there is no index to open.
            Assert.ThrowsAny<FileNotFoundException>(() => indexer.GetQueryDt("search", 10, 1, out count, 80, null, true));
            Assert.ThrowsAny<FileNotFoundException>(() => indexer.GetQueryStr("search", 10, 1, out count, 80, null, true, "filename", ","));

            // The same missing folder that makes searches throw only produces a log line here.
            indexer.Run_UpdateIndexer(root, "*.htm");

            Assert.Contains(log, l => l.StartsWith("读取邮件目录出错"));
        }
    }
}
