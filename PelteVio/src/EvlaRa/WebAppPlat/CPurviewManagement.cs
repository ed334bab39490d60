/*
 * Instance returns a fresh object on each call, and HandlePurview ignores its user and control
 * arguments, always answering visible and not read-only.
 */
namespace EvlaRa.WebAppPlat
{
    /// <summary>
    /// 权限管理
    /// </summary>
    public class CPurviewManagement
    {
        private CPurviewManagement()
        { }

        public static CPurviewManagement Instance()
        {
            return new CPurviewManagement();
        }

        public CPurviewResult HandlePurview(CUser v_currentuser, string v_controlid)
        {
            return new CPurviewResult(true, false);
        }
    }
}
