/*
 * Builds and queries a Lucene full-text index of HTML files with the PanGu analyzer. Each Run_
 * method sets RunType and walks a directory tree, and files are read only inside directories named
 * "200" and their direct children. AddDocument reads each file with a detected encoding, strips
 * the HTML and adds, updates or deletes a document keyed by the MD5 of its root-relative path,
 * through the shared writer that each batch opens and closes. Queries segment the keywords into a
 * sloppy phrase query, optionally limited to allowed directories, and page the top hits. Progress
 * and errors go to the _AgentLog delegate.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using Lucene.Net.Analysis;
using System.Data;
using PanGu;

namespace SearchEngine.Class
{
    public class IndexerClass
    {
        /// <summary>
        /// Shared by OpenIndexer, CloseIndexer, AddDocument and Run_OptimizeIndexer; AddDocument
        /// expects it to be open.
        /// </summary>
        private Lucene.Net.Index.IndexWriter writer;
        private string docRootDirectory;
        /// <summary>
        /// Comma-separated file masks, saved by AddDirectory so the recursive addSubDirectory can
        /// reach them.
        /// </summary>
        private string pattern;

        /// <summary>
        /// ComputeHash output goes through BitConverter as "AB-CD-..."; dropping the dashes and
        /// lowercasing gives 32 hex digits. The same relative path always yields the same guid,
        /// which UpdateDocument and DeleteDocuments match on.
        /// </summary>
        private string GetMd5Str32(string ConvertString)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            string md5Hex = BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(ConvertString)));
            md5Hex = md5Hex.Replace("-", "");
            md5Hex = md5Hex.ToLower();
            return md5Hex;
        }
        //格式化html字符串
        private string parseHtml(string html)
        {
            // Script and style blocks go first, content included; the lazy match stops at the
            // nearest closing tag.
            string strOutput = Regex.Replace(html, @"<script[^>]*?>[\s\S]*?</script>", "", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"<style[^>]*?>[\s\S]*?</style>", "", RegexOptions.IgnoreCase);
            // "-->" is removed before "<!--.*", which then erases from the opener to the end of
            // its line, since "." stops at newlines: "a<!-- x -->b" becomes "a".
            strOutput = Regex.Replace(strOutput, @"-->", "", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"<!--.*", "", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"&(quot|#34);", "\"", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"&(amp|#38);", "&", RegexOptions.IgnoreCase);
            // Entities are decoded before tags are stripped. A decoded "&lt;...&gt;" therefore
            // looks like a tag and is removed too.
            strOutput = Regex.Replace(strOutput, @"&(lt|#60);", "<", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"&(gt|#62);", ">", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"&(nbsp|#160);", " ", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"&(iexcl|#161);", "\xa1", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"&(cent|#162);", "\xa2", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"&(pound|#163);", "\xa3", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, @"&(copy|#169);", "\xa9", RegexOptions.IgnoreCase);
            // Numeric entities not decoded above are dropped.
            strOutput = Regex.Replace(strOutput, @"&#(\d+);", "", RegexOptions.IgnoreCase);
            strOutput = Regex.Replace(strOutput, "<[^>]*>", "");
            // Line breaks and tabs are deleted without a replacement, so text on adjacent lines
            // joins with no separator.
            strOutput = strOutput.Replace(System.Environment.NewLine, "");
            strOutput = strOutput.Replace("\r", "");
            strOutput = strOutput.Replace("\n", "");
            strOutput = strOutput.Replace("\t", "");
            strOutput = strOutput.Replace("&nbsp;", "");
            // The lookahead removes each whitespace character that is followed by another,
            // collapsing any run to its last character.
            strOutput = Regex.Replace(strOutput, @"\s(?=\s)", "", RegexOptions.IgnoreCase);

            return strOutput;
        }

        //获取html的标题
        private string getTitle(string html, string relativePath)
        {
            // The greedy pattern runs from the first "<title>" to the last "</title>" and is
            // case-sensitive.
            Match m = Regex.Match(html, @"<title>([\s\S]*)</title>");
            if (m.Groups.Count == 2)
            {
                return (m.Groups[1].Value);
            }
            else
            {
                return relativePath;
            }
        }
        //获取html的标题
        private string getTitle(string html, string relativePath, string title)
        {
            // A non-empty title passed in wins over the HTML title.
            if (title != "")
            {
                return title;
            }
            else
            {
                Match m = Regex.Match(html, @"<title>([\s\S]*)</title>");
                if (m.Groups.Count == 2)
                {
                    return (m.Groups[1].Value);
                }
                else
                {
                    return relativePath;
                }
            }
        }
        /// <summary>
        /// Callers assign _AgentLog to receive messages; AddLog drops them while it is null.
        /// </summary>
        public delegate void LogAgent(string s);
        public LogAgent _AgentLog;

        private void AddLog(string s)
        {
            if (_AgentLog != null)
            {
                _AgentLog(s);
            }
        }
        /// <summary>
        /// Passed as the directory to both IndexWriter and IndexSearcher; the constructor ensures a
        /// trailing backslash.
        /// </summary>
        private string IndexDirectory = "";//检索目录
        private string FileDirectory = "";//起始目录
        /// <summary>
        /// Prefix removed from file paths to form the stored relative paths, and put back in front
        /// of them when a hit's file is read again.
        /// </summary>
        private string FileRootDir = "";
        private string FileDirectory_FileExt = "";//起始目录扩展名

        //执行类型
        //1.创建
        //2.更新
        //3.删除
        private int RunType = -1;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="v_IndexDir">搜索引擎目录</param>
        /// <param name="v_MailFileRootDir">约定虚拟目录根目录</param>
        public IndexerClass(string v_IndexDir, string v_MailFileRootDir)
        {
            IndexDirectory = v_IndexDir;
            if (!Directory.Exists(IndexDirectory)) Directory.CreateDirectory(IndexDirectory);
            FileRootDir = v_MailFileRootDir;
            // The trailing separator on FileRootDir keeps relative paths from starting with a
            // slash: root "D:\mail" and file "D:\mail\a\200\x.htm" give "a/200/x.htm".
            if (!IndexDirectory.EndsWith("\\")) IndexDirectory += "\\";
            if (!FileRootDir.EndsWith(Path.DirectorySeparatorChar.ToString())) FileRootDir += Path.DirectorySeparatorChar;
        }
        /// <summary>
        /// 关闭搜索引擎
        /// </summary>
        public void CloseIndexer()
        {
            // Committing before closing makes the batch visible to the searchers that
            // GetQueryTable and GetQueryString open.
            writer.Commit();
            writer.Close();
        }
        /// <summary>
        /// 打开搜索引擎
        /// </summary>
        public void OpenIndexer(bool isCreate)
        {
            try
            {
                // isCreate true starts an empty index in IndexDirectory; false appends to the
                // existing one.
                writer = new Lucene.Net.Index.IndexWriter(IndexDirectory, new Lucene.Net.Analysis.PanGu.PanGuAnalyzer(), isCreate);
            }
            catch
            {
            }
            // A high merge factor lets segments pile up during indexing; Run_OptimizeIndexer
            // merges them later.
            writer.SetMergeFactor(1000);
            writer.SetUseCompoundFile(true);
        }
        /// <summary>
        /// 创建全文检索目录
        /// </summary>
        public void Run_CreateIndexer(string v_MailFileDir, string v_MailFileExt)
        {
            // Opening with create and closing at once empties the index, so the walk below, which
            // opens with false, fills a fresh index.
            OpenIndexer(true);
            CloseIndexer();

            FileDirectory = v_MailFileDir;
            if (!FileDirectory.EndsWith("\\")) FileDirectory += "\\";

            FileDirectory_FileExt = v_MailFileExt;
            // An empty mask list means every file.
            if (FileDirectory_FileExt == "") FileDirectory_FileExt = "*.*";
            AddLog("===开始索引目录：" + v_MailFileDir + "===");
            try
            {
                // Must be set before the walk, because AddDocument reads it for each file.
                RunType = 1;
                AddDirectory(new System.IO.DirectoryInfo(FileDirectory), FileDirectory_FileExt);
            }
            catch (Exception ex)
            {
                AddLog("执行索引出错：" + ex.Message);
            }
            AddLog("===结束索引目录：" + v_MailFileDir + "===");
        }
        /// <summary>
        /// 索引某个目录
        /// </summary>
        private void AddDirectory(System.IO.DirectoryInfo directory, string pattern)
        {
            try
            {
                docRootDirectory = directory.FullName;
                this.pattern = pattern;
                // Files are read only in a directory named "200" and in its direct subdirectories;
                // levels deeper than that are not visited, and an outer directory's own files are
                // skipped.
                if (directory.Name.Trim() == "200")
                {
                    // Each mask gets its own GetFiles pass: with "*.htm,*.html" a file matching
                    // both masks is processed twice.
                    string[] allPatterns = this.pattern.Split(new char[] { ',' });
                    for (int i = 0; i < allPatterns.Length; i++)
                    {
                        // The writer is opened and committed once per mask per directory, so each
                        // batch is on disk before the next one starts.
                        OpenIndexer(false);
                        foreach (FileInfo fileInfo in directory.GetFiles(allPatterns[i]))
                        {
                            AddDocument(fileInfo.FullName);
                        }
                        CloseIndexer();
                    }
                    foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                    {
                        for (int i = 0; i < allPatterns.Length; i++)
                        {
                            OpenIndexer(false);
                            foreach (FileInfo fileInfo in subDirectory.GetFiles(allPatterns[i]))
                            {
                                AddDocument(fileInfo.FullName);
                            }
                            CloseIndexer();
                        }
                    }
                }
                else
                {
                    // Other directories are only descended into through addSubDirectory.
                    foreach (DirectoryInfo subDirectory in directory.GetDirectories()) addSubDirectory(subDirectory);
                }
            }
            catch (System.Exception ex)
            {
                // An exception, including one rising from addSubDirectory, ends the rest of the
                // walk and is only logged.
                AddLog("读取邮件目录出错:" + ex.Message);
            }
        }

        /// <summary>
        /// Repeats AddDirectory's "200" rule with no catch of its own, so errors rise to
        /// AddDirectory.
        /// </summary>
        private void addSubDirectory(System.IO.DirectoryInfo directory)
        {
            if (directory.Name.Trim() == "200")
            {
                string[] allPatterns = this.pattern.Split(new char[] { ',' });
                for (int i = 0; i < allPatterns.Length; i++)
                {
                    OpenIndexer(false);
                    foreach (FileInfo fileInfo in directory.GetFiles(allPatterns[i]))
                    {
                        AddDocument(fileInfo.FullName);
                    }
                    CloseIndexer();
                }
                foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                {
                    for (int i = 0; i < allPatterns.Length; i++)
                    {
                        OpenIndexer(false);
                        foreach (FileInfo fileInfo in subDirectory.GetFiles(allPatterns[i]))
                        {
                            AddDocument(fileInfo.FullName);
                        }
                        CloseIndexer();
                    }
                }
            }
            else
            {
                foreach (DirectoryInfo subDirectory in directory.GetDirectories()) addSubDirectory(subDirectory);
            }
        }

        /// <summary>
        /// 生成索引
        /// </summary>
        public void AddDocument(string path)
        {
            Lucene.Net.Documents.Document doc = new Lucene.Net.Documents.Document();
            // The file's directory relative to FileRootDir, lowercased, with forward slashes and a
            // trailing slash: "D:\mail\A\200\x.htm" gives "a/200/". Query-side purview filters
            // match this value exactly or by prefix.
            string purviewcode = System.IO.Path.GetDirectoryName(path);
            if (!purviewcode.EndsWith("\\")) purviewcode += @"\";
            purviewcode = purviewcode.ToLower().Replace(FileRootDir.ToLower(), "").Replace("\\", "/");
            try
            {
                string content;
                // The encoding is detected separately for each file from its bytes.
                using (StreamReader reader = new StreamReader(path, FileEncoding.EncodingType.GetType(path)))
                {
                    content = reader.ReadToEnd();
                    // Lowercasing the path makes the guid independent of path case.
                    string v_RelativePath = path.ToLower().Replace(FileRootDir.ToLower(), "").Replace("\\", "/");
                    string v_GUID_MD5 = GetMd5Str32(v_RelativePath);
                    // The text is indexed but not stored, so GetQueryTable reads the file again to
                    // build a snippet.
                    doc.Add(new Lucene.Net.Documents.Field("text", parseHtml(content), Lucene.Net.Documents.Field.Store.NO, Lucene.Net.Documents.Field.Index.TOKENIZED));
                    doc.Add(new Lucene.Net.Documents.Field("path", v_RelativePath, Lucene.Net.Documents.Field.Store.YES, Lucene.Net.Documents.Field.Index.NO));
                    doc.Add(new Lucene.Net.Documents.Field("title", getTitle(content, v_RelativePath), Lucene.Net.Documents.Field.Store.YES, Lucene.Net.Documents.Field.Index.TOKENIZED));
                    // Untokenized, so the Term in UpdateDocument and DeleteDocuments matches the
                    // whole hash.
                    doc.Add(new Lucene.Net.Documents.Field("guid", v_GUID_MD5, Lucene.Net.Documents.Field.Store.YES, Lucene.Net.Documents.Field.Index.UN_TOKENIZED));
                    doc.Add(new Lucene.Net.Documents.Field("purviewcode", purviewcode, Lucene.Net.Documents.Field.Store.YES, Lucene.Net.Documents.Field.Index.UN_TOKENIZED));
                    //重新创建的时间
                    doc.Add(new Lucene.Net.Documents.Field("date", DateTime.Now.ToString("yyyyMMdd"), Lucene.Net.Documents.Field.Store.YES, Lucene.Net.Documents.Field.Index.UN_TOKENIZED));

                    // Even a delete reads and parses the file, because the key is built here from
                    // its path.
                    if (RunType == 1)
                    {
                        writer.AddDocument(doc);
                    }
                    else if (RunType == 2)
                    {
                        // UpdateDocument deletes documents holding this guid and adds the new one,
                        // so a path not yet indexed is simply added.
                        writer.UpdateDocument(new Lucene.Net.Index.Term("guid", v_GUID_MD5), doc);
                    }
                    else if (RunType == 3)
                    {
                        writer.DeleteDocuments(new Lucene.Net.Index.Term("guid", v_GUID_MD5));
                    }
                    // The counter belongs to the instance and is never reset, so numbering carries
                    // over between runs; every 50th file writes a progress line.
                    this.DocumentCount++;
                    if (this.DocumentCount % 50 == 0) this.AddLog("已执行到第:" + this.DocumentCount.ToString() + "条");
                    reader.Close();
                    reader.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                // A failing file is logged and the walk goes on with the next one.
                AddLog("写文件" + path + "出错:" + ex.Message);
            }
        }


        /// <summary>
        /// 更新全文检索目录
        /// </summary>
        public void Run_UpdateIndexer(string v_MailFileDir, string v_MailFileExt)
        {
            // Unlike Run_CreateIndexer, the existing index is kept.
            FileDirectory = v_MailFileDir;
            if (!FileDirectory.EndsWith("\\")) FileDirectory += "\\";

            FileDirectory_FileExt = v_MailFileExt;
            if (FileDirectory_FileExt == "") FileDirectory_FileExt = "*.*";
            AddLog("====开始更新索引目录：" + v_MailFileDir + "===");
            try
            {
                RunType = 2;
                AddDirectory(new System.IO.DirectoryInfo(FileDirectory), FileDirectory_FileExt);
            }
            catch (Exception ex)
            {
                AddLog("执行索引出错：" + ex.Message);
            }
            AddLog("===结束更新索引目录：" + v_MailFileDir + "===");
        }
        /// <summary>
        /// 删除全文检索目录
        /// </summary>
        public void Run_DeleteIndexer(string v_MailFileDir, string v_MailFileExt)
        {
            FileDirectory = v_MailFileDir;
            if (!FileDirectory.EndsWith("\\")) FileDirectory += "\\";

            FileDirectory_FileExt = v_MailFileExt;
            if (FileDirectory_FileExt == "") FileDirectory_FileExt = "*.*";
            AddLog("====开始删除索引目录：" + v_MailFileDir + "===");
            try
            {
                RunType = 3;
                AddDirectory(new System.IO.DirectoryInfo(FileDirectory), FileDirectory_FileExt);
            }
            catch (Exception ex)
            {
                AddLog("执行索引出错：" + ex.Message);
            }
            AddLog("===结束删除索引目录：" + v_MailFileDir + "===");
        }
        /// <summary>
        /// 优化
        /// </summary>
        public void Run_OptimizeIndexer()
        {
            // Optimize merges the segments that the high merge factor left behind.
            OpenIndexer(false);
            AddLog("====开始优化索引===");
            try
            {
                writer.Optimize();
            }
            catch (Exception ex)
            {
                AddLog("执行索引出错：" + ex.Message);
            }
            CloseIndexer();
            AddLog("===结束优化索引===");
        }
        /// <summary>
        /// 进行关键字分析整理
        /// </summary>
        public string SplitKeyWords(string keywords, Analyzer analyzer)
        {
            // Writes the keywords into a UTF-8 stream for the analyzer; token offsets point into
            // the original string. The result holds each token's text on a line, followed by a
            // line with "/".
            StreamReader reader = new StreamReader(PanGu.Framework.Stream.WriteStringToStream(keywords, Encoding.UTF8), Encoding.UTF8);
            TokenStream source = analyzer.TokenStream("", reader);
            Token token = source.Next();
            List<string> words = new List<string>();
            StringBuilder sbuilder = new StringBuilder();

            while (token != null)
            {
                words.Add(keywords.Substring(token.StartOffset(), token.EndOffset() - token.StartOffset()));
                sbuilder.AppendLine(keywords.Substring(token.StartOffset(), token.EndOffset() - token.StartOffset()));
                sbuilder.AppendLine("/");
                token = source.Next();
            }
            return sbuilder.ToString();
        }
        /// <summary>
        /// 获取查询结果
        /// </summary>
        public System.Data.DataTable GetQueryDt(string keyWords, int pageSize, int pageIndex, out int recordCount, int showTextLen, string[] purviewCode, bool isShowChilds)
        {
            return GetQueryTable(keyWords, pageSize, pageIndex, out recordCount, showTextLen, purviewCode, isShowChilds);
        }
        /// <summary>
        /// 获取查询结果
        /// </summary>
        /// <param name="purviewCode">"/content/|path|/content/"</param>
        public string GetQueryStr(string keyWords, int pageSize, int pageIndex, out int recordCount, int showTextLen, string[] purviewCode, bool isShowChilds, string showField, string splitStr)
        {
            return GetQueryString(keyWords, pageSize, pageIndex, out recordCount, showTextLen, purviewCode, isShowChilds, showField, splitStr);
        }

        /// <summary>
        /// 获取查询结果
        /// </summary>
        /// <param name="purviewCode">"/content/|path|/content/"</param>
        private DataTable GetQueryTable(string keyWords, int pageSize, int pageIndex, out int recordCount, int showTextLen, string[] purviewCode, bool isShowChilds)
        {
            // Lowercased to match the index's lowercased terms.
            keyWords = keyWords.ToLower();

            DateTime startDate = DateTime.Now;
            int RecCount;
            DataTable dt = new DataTable("queryDt");
            DateTime endDate = DateTime.Now;

            // A read-only searcher is opened for each call and closed before returning.
            Lucene.Net.Search.IndexSearcher searcher = new Lucene.Net.Search.IndexSearcher(IndexDirectory, true);

            Lucene.Net.Search.BooleanQuery query = new Lucene.Net.Search.BooleanQuery();

            string segmentedWords = GetKeyWordsSplitBySpace(keyWords, new Lucene.Net.Analysis.PanGu.PanGuTokenizer());
            // The segmented string ends with '^', so "a^b^" splits into "a", "b" and an empty
            // entry that the loop skips.
            string[] words = segmentedWords.Split(new char[] { '^' });
            Lucene.Net.Search.PhraseQuery phraseQuery = new Lucene.Net.Search.PhraseQuery();
            // Slop 30 lets the terms stand up to 30 position moves away from the exact phrase.
            phraseQuery.SetSlop(30);
            foreach (string word in words)
            {
                if (word != "")
                {
                    phraseQuery.Add(new Lucene.Net.Index.Term("text", word));
                }
            }

            query.Add(phraseQuery, Lucene.Net.Search.BooleanClause.Occur.MUST);
            #region 添加目录的权限搜索

            //通过purviewCode判断当前用户只能检索的目录
            if (purviewCode != null && purviewCode.Length > 0)
            {
                Lucene.Net.Search.BooleanQuery querypurviewcode = new Lucene.Net.Search.BooleanQuery();
                for (int j = 0; j < purviewCode.Length; j++)
                {
                    string v_purviewcode = purviewCode[j];
                    // Normalized to the stored form: "/content" becomes "content/".
                    if (v_purviewcode.StartsWith("/")) v_purviewcode = v_purviewcode.Substring(1);
                    if (!v_purviewcode.EndsWith("/")) v_purviewcode += "/";

                    // Prefix matching also covers everything below the directory; the term query
                    // matches that directory only. The SHOULD clauses inside one MUST group
                    // require at least one allowed directory to match.
                    if (isShowChilds)
                    {
                        Lucene.Net.Search.PrefixQuery purviewq = new Lucene.Net.Search.PrefixQuery(new Lucene.Net.Index.Term("purviewcode", v_purviewcode));
                        querypurviewcode.Add(purviewq, Lucene.Net.Search.BooleanClause.Occur.SHOULD);
                    }
                    else
                    {
                        Lucene.Net.Search.TermQuery purviewq = new Lucene.Net.Search.TermQuery(new Lucene.Net.Index.Term("purviewcode", v_purviewcode));
                        querypurviewcode.Add(purviewq, Lucene.Net.Search.BooleanClause.Occur.SHOULD);
                    }
                }
                query.Add(querypurviewcode, Lucene.Net.Search.BooleanClause.Occur.MUST);

            }
            #endregion

            #region 动态列
            dt.Columns.Add("title", typeof(string));
            dt.Columns.Add("desc", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("path", typeof(string));
            dt.Columns.Add("guid", typeof(string));
            dt.Columns.Add("purviewcode", typeof(string));
            dt.Columns.Add("date", typeof(string));
            #endregion
            // At most 10000 hits are fetched, which also caps recordCount.
            Lucene.Net.Search.ScoreDoc[] hits = searcher.Search(query, null, 10000).scoreDocs;
            RecCount = hits.Length;

            PanGu.HighLight.Formatter formatter = new PanGu.HighLight.SimpleHTMLFormatter("<font color=\"red\">", "</font>");
            PanGu.HighLight.Highlighter highlighter = new PanGu.HighLight.Highlighter(formatter, new PanGu.Segment());
            highlighter.FragmentSize = showTextLen;
            string v_text = GetKeyWordsSplitBySpace(keyWords, new Lucene.Net.Analysis.PanGu.PanGuTokenizer());
            recordCount = RecCount;
            // pageIndex is 1-based: pageSize 10 and pageIndex 3 give hits 20 to 29, and with
            // recordCount 25 end is clamped to 25; a start at or past recordCount yields no rows.
            int start = (pageIndex - 1) * pageSize;
            int end = start + pageSize;
            if (end > recordCount) end = recordCount;
            for (int i = start; i < end; i++)
            {
                Lucene.Net.Documents.Document doc = searcher.Doc(hits[i].doc);
                string path = doc.Get("path");
                DataRow drow = dt.NewRow();
                drow["title"] = doc.Get("title");
                drow["date"] = doc.Get("date");
                // The name is the text after the last '/'.
                drow["name"] = path.Replace("\\", "/").Substring(path.Replace("\\", "/").LastIndexOf('/')+1);
                drow["path"] = path.Replace("\\", "/");

                string v_htmlText = "";
                // The file is read again from FileRootDir plus its stored path and decoded as
                // gb2312, and the snippet is taken from the stripped text.
                StreamReader reader = new StreamReader(FileRootDir + path, System.Text.Encoding.GetEncoding("gb2312"));
                v_htmlText = parseHtml(reader.ReadToEnd());
                reader.Close();
                // The highlighter gets the '^'-joined segmented keywords and wraps matches in a
                // red font tag.
                drow["desc"] = highlighter.GetBestFragment(v_text, v_htmlText);
                drow["guid"] = doc.Get("guid");
                drow["purviewcode"] = doc.Get("purviewcode");
                dt.Rows.Add(drow);
            }
            searcher.Close();


            return dt;
        }
        /// <summary>
        /// 获取查询结果
        /// </summary>
        /// <param name="purviewCode">"/content/|path|/content/"</param>
        /// <param name="showField">"filename" 或 "path" 时返回文件名</param>
        /// <param name="splitStr">结果之间的分隔符</param>
        private string GetQueryString(string keyWords, int pageSize, int pageIndex, out int recordCount, int showTextLen, string[] purviewCode, bool isShowChilds, string showField, string splitStr)
        {
            // Builds the same query as GetQueryTable but returns the file names of the page's hits
            // joined by splitStr.
            keyWords = keyWords.ToLower();

            DateTime startDate = DateTime.Now;
            int RecCount;
            string returnStr = "";
            DateTime endDate = DateTime.Now;

            Lucene.Net.Search.IndexSearcher searcher = new Lucene.Net.Search.IndexSearcher(IndexDirectory, true);

            Lucene.Net.Search.BooleanQuery query = new Lucene.Net.Search.BooleanQuery();

            string segmentedWords = GetKeyWordsSplitBySpace(keyWords, new Lucene.Net.Analysis.PanGu.PanGuTokenizer());
            string[] words = segmentedWords.Split(new char[] { '^' });
            Lucene.Net.Search.PhraseQuery phraseQuery = new Lucene.Net.Search.PhraseQuery();
            phraseQuery.SetSlop(30);
            foreach (string word in words)
            {
                if (word != "")
                {
                    phraseQuery.Add(new Lucene.Net.Index.Term("text", word));
                }
            }

            query.Add(phraseQuery, Lucene.Net.Search.BooleanClause.Occur.MUST);
            #region 添加目录的权限搜索

            //通过purviewCode判断当前用户只能检索的目录
            if (purviewCode != null && purviewCode.Length > 0)
            {
                Lucene.Net.Search.BooleanQuery querypurviewcode = new Lucene.Net.Search.BooleanQuery();
                for (int j = 0; j < purviewCode.Length; j++)
                {
                    string v_purviewcode = purviewCode[j];
                    if (v_purviewcode.StartsWith("/")) v_purviewcode = v_purviewcode.Substring(1);
                    if (!v_purviewcode.EndsWith("/")) v_purviewcode += "/";

                    if (isShowChilds)
                    {
                        Lucene.Net.Search.PrefixQuery purviewq = new Lucene.Net.Search.PrefixQuery(new Lucene.Net.Index.Term("purviewcode", v_purviewcode));
                        querypurviewcode.Add(purviewq, Lucene.Net.Search.BooleanClause.Occur.SHOULD);
                    }
                    else
                    {
                        Lucene.Net.Search.TermQuery purviewq = new Lucene.Net.Search.TermQuery(new Lucene.Net.Index.Term("purviewcode", v_purviewcode));
                        querypurviewcode.Add(purviewq, Lucene.Net.Search.BooleanClause.Occur.SHOULD);
                    }
                }
                query.Add(querypurviewcode, Lucene.Net.Search.BooleanClause.Occur.MUST);

            }
            #endregion

            Lucene.Net.Search.ScoreDoc[] hits = searcher.Search(query, null, 10000).scoreDocs;
            RecCount = hits.Length;

            recordCount = RecCount;
            int start = (pageIndex - 1) * pageSize;
            int end = start + pageSize;
            if (end > recordCount) end = recordCount;
            for (int i = start; i < end; i++)
            {
                Lucene.Net.Documents.Document doc = searcher.Doc(hits[i].doc);
                string path = "";
                // A separator goes in only once something has been written: with a showField other
                // than "filename" or "path" no name is appended, so the result stays empty.
                if (returnStr != "") returnStr += splitStr;
                if (showField == "filename" || showField == "path")
                {
                    path = doc.Get("path");
                }
                if (path.Length > 0)
                {
                    // Both accepted showField values give just the file name, the text after the
                    // last '/'.
                    returnStr += path.Replace("\\", "/").Substring(path.Replace("\\", "/").LastIndexOf('/')+1);
                }
                
            }
            searcher.Close();
            

            return returnStr;
        }
        /// <summary>
        /// 按照TOKEN评级组成空格分离字符
        /// </summary>
        public static string GetKeyWordsSplitByRank(string keywords, Lucene.Net.Analysis.PanGu.PanGuTokenizer ktTokenizer)
        {
            StringBuilder result = new StringBuilder();
            ICollection<WordInfo> words = ktTokenizer.SegmentToWordInfos(keywords);
            foreach (WordInfo word in words)
            {
                if (word == null)
                {
                    continue;
                }
                // Each word is written as ",word^N.0 " where N is 3 raised to its Rank and
                // truncated to int: rank 2 gives ",word^9.0"; Trim removes only the final space.
                result.AppendFormat(",{0}^{1}.0 ", word.Word, (int)Math.Pow(3, word.Rank));
            }
            return result.ToString().Trim();
        }
        /// <summary>
        /// 按照分词结果组成以^分隔的字符
        /// </summary>
        public static string GetKeyWordsSplitBySpace(string keywords, Lucene.Net.Analysis.PanGu.PanGuTokenizer ktTokenizer)
        {
            StringBuilder result = new StringBuilder();
            ICollection<WordInfo> words = ktTokenizer.SegmentToWordInfos(keywords);
            foreach (WordInfo word in words)
            {
                if (word == null)
                {
                    continue;
                }
                // Trim removes whitespace only, so the trailing '^' stays and callers splitting on
                // '^' get an empty last entry.
                result.AppendFormat("{0}^", word.Word);
            }
            return result.ToString().Trim();
        }


        private int DocumentCount = 0;
    }
}
