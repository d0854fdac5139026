/*
 * Holds a phone login request: phone number, password MD5, device and client details. 验证 runs
 * FieldValidator checks in a fixed order and returns the first failure's message, or "" when all
 * pass.
 */
using CoreSYS;
using System.Runtime.CompilerServices;

namespace SkyNet
{
    public class zmq手机登录
    {
        public string 手机号;
		public string pasmd5;
		public string DeviceCode;
		public string ClientKeyMd5;
		public string ip地址;
		public string 操作系统;
		public string 客户端;
		public string 屏幕;
		public string 其他;

		[MethodImpl(MethodImplOptions.NoInlining)]
        public string 验证()
        {
			string msg = "";
			// Each validator writes its error into the shared msg by reference and returns false
			// on failure, so only the first failing field is reported.
			if (!FieldValidator.sj手机号(this.手机号, ref msg))
			{
				return msg;
			}
			if (!FieldValidator.mm密码MD5(this.pasmd5, ref msg))
			{
				return msg;
			}
			// The remaining fields all get only the length check.
			if (!FieldValidator.gc过长(this.DeviceCode, ref msg))
			{
				return msg;
			}
			if (!FieldValidator.gc过长(this.ip地址, ref msg))
			{
				return msg;
			}
			if (!FieldValidator.gc过长(this.操作系统, ref msg))
			{
				return msg;
			}
			if (!FieldValidator.gc过长(this.客户端, ref msg))
			{
				return msg;
			}
			if (!FieldValidator.gc过长(this.屏幕, ref msg))
			{
				return msg;
			}
			if (!FieldValidator.gc过长(this.其他, ref msg))
			{
				return msg;
			}
			if (!FieldValidator.gc过长(this.ClientKeyMd5, ref msg))
			{
				return msg;
			}
			return "";
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public zmq手机登录()
		{
			this.手机号 = "";
			this.pasmd5 = "";
			this.DeviceCode = "";
			this.ClientKeyMd5 = "";
			this.ip地址 = "";
			this.操作系统 = "";
			this.客户端 = "";
			this.屏幕 = "";
			this.其他 = "";
		}
    }
}
