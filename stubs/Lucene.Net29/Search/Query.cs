// Stand-in for Lucene.Net 2.9's query classes (Query, TermQuery, PrefixQuery, PhraseQuery, BooleanQuery,
// BooleanClause, Filter): each builds the matching Lucene.Net 4.8 query when the search runs.
extern alias Lucene48;
using System.Collections.Generic;
using Lucene.Net.Index;
using L48 = Lucene48::Lucene.Net.Search;

namespace Lucene.Net.Search
{
    public abstract class Query
    {
        internal abstract L48.Query ToLucene48();
    }

    /// <summary>Only ever passed as null (no filter).</summary>
    public abstract class Filter
    {
        internal abstract L48.Filter ToLucene48();
    }

    /// <summary>Documents holding the term.</summary>
    public class TermQuery : Query
    {
        private readonly Term term;

        public TermQuery(Term t)
        {
            term = t;
        }

        internal override L48.Query ToLucene48()
        {
            return new L48.TermQuery(term.ToLucene48());
        }
    }

    /// <summary>Documents holding a term that starts with the given text.</summary>
    public class PrefixQuery : Query
    {
        private readonly Term prefix;

        public PrefixQuery(Term prefix)
        {
            this.prefix = prefix;
        }

        internal override L48.Query ToLucene48()
        {
            return new L48.PrefixQuery(prefix.ToLucene48());
        }
    }

    /// <summary>Documents holding the terms in order, at most slop moves apart.</summary>
    public class PhraseQuery : Query
    {
        private readonly List<Term> terms = new List<Term>();
        private int slop;

        public void SetSlop(int s)
        {
            slop = s;
        }

        public void Add(Term term)
        {
            terms.Add(term);
        }

        internal override L48.Query ToLucene48()
        {
            L48.PhraseQuery query = new L48.PhraseQuery();
            query.Slop = slop;
            foreach (Term term in terms) query.Add(term.ToLucene48());
            return query;
        }
    }

    public class BooleanClause
    {
        public enum Occur
        {
            MUST,
            SHOULD
        }
    }

    /// <summary>A combination of queries, each required, optional or forbidden.</summary>
    public class BooleanQuery : Query
    {
        private readonly List<KeyValuePair<Query, BooleanClause.Occur>> clauses = new List<KeyValuePair<Query, BooleanClause.Occur>>();

        public void Add(Query query, BooleanClause.Occur occur)
        {
            clauses.Add(new KeyValuePair<Query, BooleanClause.Occur>(query, occur));
        }

        internal override L48.Query ToLucene48()
        {
            L48.BooleanQuery query = new L48.BooleanQuery();
            foreach (KeyValuePair<Query, BooleanClause.Occur> clause in clauses)
            {
                query.Add(clause.Key.ToLucene48(), clause.Value == BooleanClause.Occur.MUST ? L48.Occur.MUST : L48.Occur.SHOULD);
            }
            return query;
        }
    }
}
