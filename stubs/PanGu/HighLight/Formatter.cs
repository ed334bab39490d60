// Stand-in for PanGu's HighLight formatters: how a matched word is marked in an excerpt.
namespace PanGu.HighLight
{
    public abstract class Formatter
    {
        public abstract string HighlightTerm(string originalText);
    }

    /// <summary>Puts the given tags around a matched word, e.g. &lt;font color="red"&gt;word&lt;/font&gt;.</summary>
    public class SimpleHTMLFormatter : Formatter
    {
        private readonly string preTag;
        private readonly string postTag;

        public SimpleHTMLFormatter(string preTag, string postTag)
        {
            this.preTag = preTag;
            this.postTag = postTag;
        }

        public override string HighlightTerm(string originalText)
        {
            return preTag + originalText + postTag;
        }
    }
}
