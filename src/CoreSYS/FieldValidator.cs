/*
 * Holds the single-field checks that the 验证 methods combine. Each takes one value and a ref
 * message, and returns true when the value passes or false with its message written into msg.
 * Every check builds a message text, empty for a pass, and hands it to 结果, so a passing check
 * leaves whatever msg already held. The phone rule is delegated to zmq安全验证.验证. The rest test for
 * null or empty, length bounds or a regular expression.
 */
using SkyNet;
using System.Text.RegularExpressions;

namespace CoreSYS
{
    /// <summary>
    /// The field checks behind the 验证 methods: each gives true when the value passes, or false with
    /// the failing message put into msg.
    /// </summary>
    public static class FieldValidator
    {
        public static bool sj手机号(string value, ref string msg)
        {
            return 结果(new zmq安全验证 { 手机号 = value }.验证(), ref msg);
        }

        public static bool gc过长(string value, ref string msg)
        {
            return 结果(value != null && value.Length > 200 ? "内容过长" : "", ref msg);
        }

        public static bool gs公司(string value, ref string msg)
        {
            return 结果(string.IsNullOrEmpty(value) ? "单位名称不能为空" : value.Length > 50 ? "单位名称过长" : "", ref msg);
        }

        public static bool xm姓名(string value, ref string msg)
        {
            return 结果(string.IsNullOrEmpty(value) ? "姓名不能为空" : value.Length > 20 ? "姓名过长" : "", ref msg);
        }

        public static bool zw职务(string value, ref string msg)
        {
            return 结果(string.IsNullOrEmpty(value) ? "职务不能为空" : value.Length > 20 ? "职务过长" : "", ref msg);
        }

        public static bool js介绍(string value, ref string msg)
        {
            return 结果(value != null && value.Length > 500 ? "介绍过长" : "", ref msg);
        }

        public static bool yz验证码(string value, ref string msg)
        {
            // \z anchors at the very end, so "123456\n" fails where $ would let a trailing newline
            // through; an empty value is reported before the pattern runs.
            return 结果(string.IsNullOrEmpty(value) ? "验证码不能为空" : Regex.IsMatch(value, @"^[0-9]{6}\z") ? "" : "验证码不正确", ref msg);
        }

        public static bool mm密码(string value, ref string msg)
        {
            // Counts UTF-16 chars: "12345" fails, "123456" and 20 chars pass, 21 fail.
            return 结果(string.IsNullOrEmpty(value) ? "密码不能为空" : value.Length < 6 || value.Length > 20 ? "密码长度应为6到20位" : "", ref msg);
        }

        public static bool mm密码MD5(string value, ref string msg)
        {
            return 结果(string.IsNullOrEmpty(value) ? "密码不能为空" : Regex.IsMatch(value, @"^[0-9a-fA-F]{32}\z") ? "" : "密码不正确", ref msg);
        }

        // "" means the value passed and leaves msg as it was.
        private static bool 结果(string text, ref string msg)
        {
            if (text == "")
            {
                return true;
            }
            msg = text;
            return false;
        }
    }
}
