/*
 * Extend the add-in's project and source-file interfaces with the underlying Tools API project and
 * module.
 */
using Borland.Studio.ToolsAPI;

namespace BranoMex.Everwood.BDS
{
    public interface IGallileoProject : IProject
    {
        IOTAProject OTAProject { get; }
    }

    public interface IGallileoSourceFile : ISourceFile
    {
        IOTAModule OTAModule { get; }
    }

}
