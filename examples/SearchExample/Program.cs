using System;
using System.Data;
using System.IO;
using System.Text;
using SearchEngine.Class;

// Example: writes a few HTML mails (UTF-8 and gb2312) into a temp folder laid out as IndexerClass expects
// (<user>/200/ and its direct children), indexes them, then searches for the words on the command line
// (default "search engine"), first for everyone, then within alice's folders only, then a Chinese word.
// IndexerClass reads a mail that is not UTF-8 with the machine's default encoding (UTF-8 under Mono on
// Linux), so the Chinese title and words of the gb2312 mails are not found there; their excerpts are
// reread as gb2312 and show right.
class Program
{
    static void Main(string[] args)
    {
        string keywords = args.Length > 0 ? string.Join(" ", args) : "search engine";
        string work = Path.Combine(Path.GetTempPath(), "SearchExample-" + Guid.NewGuid().ToString("N"));
        string root = Path.Combine(work, "mail");
        try
        {
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            Write(root, "alice/200/welcome.htm", Encoding.UTF8, "Welcome", "欢迎使用邮件系统。The search engine indexes every mail you keep.");
            Write(root, "alice/200/inbox/report.htm", gb2312, "季度报告", "本季度销售额增长了百分之十。Quarterly report: the search engine project is on time.");
            Write(root, "bob/200/meeting.htm", gb2312, "会议通知", "明天上午十点开会。Meeting tomorrow about the search engine budget.");
            Write(root, "bob/200/archive/2019/old.htm", Encoding.UTF8, "Old", "Too deep below 200: the search engine never sees this one.");

            IndexerClass indexer = new IndexerClass(Path.Combine(work, "index"), root);
            indexer._AgentLog = Console.WriteLine;
            indexer.Run_CreateIndexer(root, "*.htm,*.html");

            Show(indexer, keywords, null);
            Show(indexer, keywords, new[] { "/alice" });
            Show(indexer, "邮件系统", null);
        }
        finally
        {
            if (Directory.Exists(work)) Directory.Delete(work, true);
        }
    }

    static void Write(string root, string relativePath, Encoding encoding, string title, string body)
    {
        string file = Path.Combine(root, relativePath);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, "<html><head><title>" + title + "</title></head><body><p>" + body + "</p></body></html>", encoding);
    }

    static void Show(IndexerClass indexer, string keywords, string[] purviewCode)
    {
        int count;
        DataTable hits = indexer.GetQueryDt(keywords, 10, 1, out count, 60, purviewCode, true);
        Console.WriteLine();
        Console.WriteLine("\"" + keywords + "\"" + (purviewCode == null ? "" : " in " + string.Join(",", purviewCode)) + ": " + count + " hit(s)");
        foreach (DataRow row in hits.Rows)
            Console.WriteLine("  " + row["path"] + " [" + row["title"] + "] " + row["desc"]);
    }
}
