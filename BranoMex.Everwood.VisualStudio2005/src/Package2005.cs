/*
 * Declares a COM-visible Visual Studio package under a fixed GUID whose only job is to hand the
 * shared package code a Vs2005IdeServices instance, built from the DTE and this package.
 */
using EnvDTE;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using System.Windows.Forms;
using System.ComponentModel.Design;
using BranoMex.Everwood;
using System.ComponentModel.Design.Serialization;

namespace BranoMex.Everwood.VisualStudio
{
    [ComVisible(true)]
    [Guid("25ca51aa-7bc0-4c75-b2de-ac65216f4f08")]
    class Package2005 : Package
    {
        public Package2005()
        {

        }

        protected override IdeServices CreateEverwoodIdeService(_DTE aDTE)
        {
            return new Vs2005IdeServices(aDTE, this);
        }
    }
}
