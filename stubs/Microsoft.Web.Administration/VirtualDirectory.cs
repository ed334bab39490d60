// Stand-in for Microsoft.Web.Administration.VirtualDirectory / VirtualDirectoryCollection (IIS
// configuration, not on this machine): a plain stand-in with the members BraviVik calls.
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public class VirtualDirectoryCollection
    {
        private readonly List<VirtualDirectory> _items = new List<VirtualDirectory>();

        public int Count
        {
            get { return _items.Count; }
        }

        public VirtualDirectory this[int index]
        {
            get { return _items[index]; }
        }
    }

    public class VirtualDirectory
    {
        public string PhysicalPath { get; set; }
    }
}
