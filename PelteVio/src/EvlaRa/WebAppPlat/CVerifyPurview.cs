namespace EvlaRa.WebAppPlat
{
   /// <summary>
   /// 用于检查当前功能的相关权限信息的虚基类
   /// </summary>
   public abstract class VerifyPurview
   {
       /// <summary>
       /// 根据代码权限检查当前操作是否有权限
       /// </summary>
       /// <param name="v_currentUser">当前用户</param>
       /// <param name="v_moduleid">模块ID</param>
       /// <param name="v_purviewCode">功能操作代码</param>
       /// <param name="v_params">相关参数</param>
       /// <returns></returns>
       public abstract PurviewResult VerifyCodePurview(CUser v_currentUser, string v_moduleid, int v_purviewCode, VerifyParameter v_params);

       /// <summary>
       /// 检查当前记录是否有权限编辑
       /// </summary>
       /// <param name="v_currentUser">当前用户</param>
       /// <param name="v_moduleid">模块ID</param>
       /// <param name="v_purviewCode">功能操作代码</param>
       /// <param name="v_params">相关参数</param>
       /// <returns></returns>
       public abstract PurviewResult VerifyRecordEditPurview(CUser v_currentUser, string v_moduleid, int v_purviewCode, VerifyParameter v_params);

   }
   /// <summary>
   /// 相应工厂类-用于产生实例化对象
   /// </summary>
   public class CVerifyPurviewFactory
   {
       /// <summary>
       /// 根据类型获取权限验证对象
       /// </summary>
       /// <param name="v_type">类型</param>
       /// <returns></returns>
       public static VerifyPurview Instance(VerifyPurviewType v_type)
       {
           switch (v_type)
           {
               case VerifyPurviewType.控件:
                   return CControlVerifyPurview.Instance();
               case VerifyPurviewType.工具栏:
                   return CToolVerifyPurview.Instance();
               case VerifyPurviewType.审批:
                   return CAuditVerifyPurview.Instance();
               default: return null;
           }
       }
   }
}
