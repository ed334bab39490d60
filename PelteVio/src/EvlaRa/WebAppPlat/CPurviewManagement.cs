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
            CPurviewResult v_result = new CPurviewResult(true, false);
            return v_result;
        }
    }
}
