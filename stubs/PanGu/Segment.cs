// Stand-in for PanGu's Segment: splits text into words with the served jieba.NET segmenter (accurate mode),
// dropping spaces and punctuation and lowercasing the words.
using System.Collections.Generic;
using JiebaNet.Segmenter;

namespace PanGu
{
    public class Segment
    {
        private static readonly object initLock = new object();
        private static JiebaSegmenter segmenter;

        /// <summary>Loads the dictionary: jieba.NET reads it from Resources/ beside the program (the build copies it
        /// there), or from the folder the AppSettings key JiebaConfigFileDir names.</summary>
        public static void Init()
        {
            lock (initLock)
            {
                if (segmenter == null) segmenter = new JiebaSegmenter();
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
