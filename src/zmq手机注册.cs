/*
 * Holds the fields of a phone registration form and checks them with FieldValidator, returning the
 * first failing check's message, or "" once every check passes. Full registration and password
 * recovery each check their own subset of fields.
 */
using CoreSYS;
using System.Runtime.CompilerServices;

namespace SkyNet
{
    public class zmq手机注册
    {
        public string 单位名称;
        public string 姓名;
        public string 职务;
        public string 手机号;
        public string 验证码;
        public string 密码;
        public string 引荐人;

        /// <summary>
        /// Checks run in a fixed order, and the first failure returns at once, so the order decides
        /// which message is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string 验证()
        {
			string text = "";
			if (!FieldValidator.sj手机号(this.手机号, ref text))
			{
				return text;
			}
			// The referrer may be left null or "" and then is not checked.
			if (!string.IsNullOrEmpty(this.引荐人) && !FieldValidator.sj手机号(this.引荐人, ref text))
			{
				return text;
			}
			if (!FieldValidator.gs公司(this.单位名称, ref text))
			{
				return text;
			}
			if (!FieldValidator.xm姓名(this.姓名, ref text))
			{
				return text;
			}
			if (!FieldValidator.zw职务(this.职务, ref text))
			{
				return text;
			}
			if (!FieldValidator.yz验证码(this.验证码, ref text))
			{
				return text;
			}
			if (!FieldValidator.mm密码(this.密码, ref text))
			{
				return text;
			}
			return "";
		}

		/// <summary>
		/// Checks only phone, code and password; the other fields are ignored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string 验证_找回密码()
		{
			string text = "";
			if (!FieldValidator.sj手机号(this.手机号, ref text))
			{
				return text;
			}
			if (!FieldValidator.yz验证码(this.验证码, ref text))
			{
				return text;
			}
			if (!FieldValidator.mm密码(this.密码, ref text))
			{
				return text;
			}
			return "";
		}

		/// <summary>
		/// Starting the referrer at "" means its check is skipped unless a caller fills it in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public zmq手机注册()
		{
			this.单位名称 = "";
			this.姓名 = "";
			this.职务 = "";
			this.手机号 = "";
			this.验证码 = "";
			this.密码 = "";
			this.引荐人 = "";
		}
    }
}
