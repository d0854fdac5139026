/*
 * Checks one phone-number field and returns "" when valid, otherwise an error message. A valid
 * value parses as a positive long and is exactly 11 characters long.
 */
using CoreSYS;
using System.Runtime.CompilerServices;

namespace SkyNet
{
    public class zmq安全验证
    {
        public string 手机号;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string 验证()
        {
            if (this.手机号 == null)
            {
                return "手机号码不能为空";
            }
            if (this.手机号 == "")
            {
                return "手机号码不能为空";
            }
            long num = 0L;
            // With the default integer style a leading sign or surrounding whitespace still
            // parses, so "+1234567890" (11 chars) passes.
            if (!long.TryParse(this.手机号, out num))
            {
                return "手机号码不正确";
            }
            if (num <= 0L)
            {
                return "手机号码不正确";
            }
            if (this.手机号.Length == 11)
            {
                return "";
            }
            return "手机号码不正确";
        }
    }
}
