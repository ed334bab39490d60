// Stand-in for Microsoft.Web.Administration.Application / ApplicationCollection (IIS configuration,
// not on this machine): a plain stand-in with the members BraviVik calls.
using System;
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public class ApplicationCollection
    {
        private readonly List<Application> _items = new List<Application>();

        // the application at that path, or null when there is none
        public Application this[string path]
        {
            get
            {
                foreach (Application v_app in _items)
                {
                    if (string.Equals(v_app.Path, path, StringComparison.OrdinalIgnoreCase))
                    {
                        return v_app;
                    }
                }
                return null;
            }
        }
    }

    public class Application
    {
        private readonly VirtualDirectoryCollection _dirs = new VirtualDirectoryCollection();

        public string Path { get; set; }

        public VirtualDirectoryCollection VirtualDirectories
        {
            get { return _dirs; }
        }
    }
}
