// Stand-in for PanGu's Lucene tokenizer (Lucene.Net.Analysis.PanGu.PanGuTokenizer): segments the reader's text
// with PanGu.Segment and hands out one Token per word, with its offsets in the text.
using System.Collections.Generic;
using System.IO;
using PanGu;

namespace Lucene.Net.Analysis.PanGu
{
    public sealed class PanGuTokenizer : Tokenizer
    {
        private readonly global::PanGu.Segment segment;
        private List<WordInfo> words;
        private int next;

        public PanGuTokenizer()
            : this(null, new global::PanGu.Segment())
        {
        }

        public PanGuTokenizer(TextReader input)
            : this(input, new global::PanGu.Segment())
        {
        }

        internal PanGuTokenizer(TextReader input, global::PanGu.Segment segment)
            : base(input)
        {
            this.segment = segment;
        }

        public ICollection<WordInfo> SegmentToWordInfos(string str)
        {
            return segment.DoSegment(str);
        }

        public override Token Next()
        {
            if (words == null) words = new List<WordInfo>(segment.DoSegment(input.ReadToEnd()));
            if (next >= words.Count) return null;
            WordInfo word = words[next++];
            return new Token(word.Word, word.Position, word.Position + word.Word.Length);
        }
    }
}
