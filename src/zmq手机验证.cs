/*
 * Validates a phone number and an optional referrer number, returning "" when both pass or an
 * error message otherwise.
 */
using CoreSYS;
using System.Runtime.CompilerServices;

namespace SkyNet
{
    public class zmq手机验证
    {
        public string 手机号;
        public string 引荐人;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string 验证()
        {
            string msg = "";
            if (!FieldValidator.sj手机号(this.手机号, ref msg))
            {
                return msg;
            }
            // The referrer is optional: null or "" skips its check.
            if (!string.IsNullOrEmpty(this.引荐人) && !FieldValidator.sj手机号(this.引荐人, ref msg))
            {
                // A fixed suffix is appended to the validator's message for an invalid referrer.
                return (msg + "登录用户 请填写 有效的 手机号 yymm");
            }
            return "";
        }
    }
}
