// Stand-in for PanGu's Segment: splits text into words with the served jieba.NET segmenter (accurate mode),
// dropping spaces and punctuation and lowercasing the words.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using JiebaNet.Segmenter;

namespace PanGu
{
    public class Segment
    {
        private static readonly object initLock = new object();
        private static JiebaSegmenter segmenter;

        /// <summary>Loads the dictionary. jieba.NET looks in Resources/ beside the program unless the AppSettings key
        /// JiebaConfigFileDir says otherwise; a host running from elsewhere falls back to Resources/ beside this assembly.</summary>
        public static void Init()
        {
            lock (initLock)
            {
                if (segmenter != null) return;
                if (ConfigurationManager.AppSettings["JiebaConfigFileDir"] == null && !File.Exists(ConfigManager.MainDictFile))
                {
                    string here = Path.GetDirectoryName(new Uri(typeof(Segment).Assembly.CodeBase).LocalPath);
                    ConfigManager.ConfigFileBaseDir = Path.Combine(here, "Resources");
                }
                segmenter = new JiebaSegmenter();
            }
        }

        public ICollection<WordInfo> DoSegment(string text)
        {
            Init();
            List<WordInfo> words = new List<WordInfo>();
            if (string.IsNullOrEmpty(text)) return words;
            foreach (Token token in segmenter.Tokenize(text, TokenizerMode.Default))
            {
                if (!HasLetterOrDigit(token.Word)) continue;
                int rank = WordDictionary.Instance.ContainsWord(token.Word) ? 1 : 0;
                words.Add(new WordInfo(token.Word.ToLowerInvariant(), token.StartIndex, rank));
            }
            return words;
        }

        private static bool HasLetterOrDigit(string word)
        {
            foreach (char c in word)
            {
                if (char.IsLetterOrDigit(c)) return true;
            }
            return false;
        }
    }
}
