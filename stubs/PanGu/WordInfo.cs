// Stand-in for PanGu's WordInfo: one word found by the segmenter, with where it starts and its rank.
namespace PanGu
{
    public class WordInfo
    {
        /// <summary>The word, lowercased.</summary>
        public string Word;
        /// <summary>Index of its first character in the segmented text.</summary>
        public int Position;
        /// <summary>1 for a word of the dictionary, 0 for one guessed or not Chinese.</summary>
        public int Rank;

        public WordInfo(string word, int position, int rank)
        {
            Word = word;
            Position = position;
            Rank = rank;
        }
    }
}
