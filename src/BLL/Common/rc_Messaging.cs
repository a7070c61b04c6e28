/*
 * Maps numeric response codes and result enum values to message text through two static overloads.
 * As written, both return null, and the code overload also sets its out result to the enum's
 * default value.
 */
using System;
using TorvoVel.Common.PwEnums;


namespace TorvoVel.BLL.Common
{
    /// <summary>共通響應代碼和相應訊息之間的對應初始化 </summary>
    public class rc_Messaging
    {
        public static String GetAppropriateMessage(Int32 rc, out ClsEnum.Result result)

        {
            result = default(ClsEnum.Result);
            return null;
        }
        public static String GetAppropriateMessage(ClsEnum.Result result)

        {
            return null;
        }
    }//class_rc_Messaging
}
