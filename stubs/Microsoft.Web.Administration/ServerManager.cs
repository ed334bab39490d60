// Stand-in for Microsoft.Web.Administration.ServerManager (IIS configuration, not on this machine):
// a plain stand-in with the members BraviVik calls; it finds no IIS site.
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public class ServerManager
    {
        private readonly SiteCollection _sites = new SiteCollection();

        // No IIS here: the collection stays empty.
        public SiteCollection Sites
        {
            get { return _sites; }
        }
    }

    public class SiteCollection
    {
        private readonly List<Site> _items = new List<Site>();

        public int Count
        {
            get { return _items.Count; }
        }

        public Site this[int index]
        {
            get { return _items[index]; }
        }
    }

    public class Site
    {
        private readonly ApplicationCollection _applications = new ApplicationCollection();

        public ApplicationCollection Applications
        {
            get { return _applications; }
        }
    }
}
