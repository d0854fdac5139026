/*
 * Pins the messages of the 验证 methods on the request types and of each FieldValidator rule,
 * including which field a method reports first when several fail. Object tests break fields one at
 * a time and keep earlier bad values, so each new message shows that its field is checked before
 * the one already failing. Rule tests call FieldValidator through 查, which also checks that the
 * returned bool agrees with the message.
 */
using CoreSYS;
using System;
using Xunit;

namespace SkyNet.Tests
{
    public class 验证Tests
    {
        /// <summary>
        /// Matches the FieldValidator signature, so its methods convert to this delegate by method
        /// group.
        /// </summary>
        private delegate bool 规则(string value, ref string msg);

        // The message a rule gives, "" when the value passes; the bool must agree with it.
        private static string 查(规则 rule, string value)
        {
            // Starts empty because a passing rule leaves msg untouched, so "" here means the value
            // passed.
            string msg = "";
            bool ok = rule(value, ref msg);
            Assert.Equal(ok, msg == "");
            return msg;
        }

        [Fact]
        public void 手机登录_先查手机号和密码MD5()
        {
            zmq手机登录 登录 = new zmq手机登录 { 手机号 = "13800138000", pasmd5 = "e10adc3949ba59abbe56e057f20f883e" };
            Assert.Equal("", 登录.验证());
            // 201 chars breaks only ClientKeyMd5, giving 内容过长; the following steps then break
            // pasmd5 and 手机号 while this value stays bad.
            登录.ClientKeyMd5 = new string('k', 201);
            Assert.Equal("内容过长", 登录.验证());
            登录.pasmd5 = "123456";
            Assert.Equal("密码不正确", 登录.验证());
            登录.手机号 = "";
            Assert.Equal("手机号码不能为空", 登录.验证());
        }

        [Fact]
        public void 手机注册_按顺序检查()
        {
            zmq手机注册 注册 = new zmq手机注册 { 手机号 = "13800138000", 验证码 = "123456", 密码 = "secret1", 单位名称 = "某公司", 姓名 = "张三", 职务 = "经理" };
            Assert.Equal("", 注册.验证());
            // A null 引荐人 is accepted, so the referrer is optional.
            注册.引荐人 = null;
            Assert.Equal("", 注册.验证());
            注册.验证码 = "12a";
            Assert.Equal("验证码不正确", 注册.验证());
            // With 验证码 still bad, 职务 wins, and below a short 引荐人 wins over both, so 引荐人 is checked
            // before 职务, and 职务 before 验证码.
            注册.职务 = "";
            Assert.Equal("职务不能为空", 注册.验证());
            注册.引荐人 = "1380013";
            Assert.Equal("手机号码不正确", 注册.验证());
        }

        [Fact]
        public void 找回密码_只查手机号验证码和密码()
        {
            zmq手机注册 注册 = new zmq手机注册 { 手机号 = "13800138000", 验证码 = "123456", 密码 = "secret1" };
            // Only 手机号, 验证码 and 密码 are set, yet this passes, so 单位名称, 姓名 and 职务 are not checked
            // here.
            Assert.Equal("", 注册.验证_找回密码());
            注册.密码 = "12345";
            Assert.Equal("密码长度应为6到20位", 注册.验证_找回密码());
        }

        [Fact]
        public void 手机验证_引荐人可选()
        {
            zmq手机验证 验证 = new zmq手机验证 { 手机号 = "13800138000" };
            Assert.Equal("", 验证.验证());
            验证.引荐人 = null;
            Assert.Equal("", 验证.验证());
            // A seven-digit 引荐人 fails with a longer message than zmq手机注册 gives for the same value.
            验证.引荐人 = "1380013";
            Assert.Equal("手机号码不正确登录用户 请填写 有效的 手机号 yymm", 验证.验证());
        }

        [Fact]
        public void 安全验证_手机号规则()
        {
            Assert.Equal("", new zmq安全验证 { 手机号 = "13800138000" }.验证());
            Assert.Equal("手机号码不能为空", new zmq安全验证().验证());
            Assert.Equal("手机号码不能为空", new zmq安全验证 { 手机号 = "" }.验证());
            Assert.Equal("手机号码不正确", new zmq安全验证 { 手机号 = "1380013800a" }.验证());
            Assert.Equal("手机号码不正确", new zmq安全验证 { 手机号 = "-1380013800" }.验证());
            // Ten digits fail, as do a letter or a leading minus in eleven characters.
            Assert.Equal("手机号码不正确", new zmq安全验证 { 手机号 = "1380013800" }.验证());
            Assert.Equal("手机号码不正确", 查(FieldValidator.sj手机号, "1380013800"));
        }

        [Fact]
        public void 登录信息_验证_修改与Copy()
        {
            zmq登录信息 信息 = new zmq登录信息 { 单位名称 = "某公司", 姓名 = "张三", 职务 = "经理", 生日 = new DateTime(1990, 1, 2), 客户码 = "c", 服务码 = "s", 手机号 = "13800138000", 信息 = "x" };
            Assert.Equal("", 信息.验证());
            // The copy keeps 生日 and 服务码 but has an empty 信息 and no phone number, so full 验证 fails
            // while 验证_修改, which does not require the phone, passes.
            zmq登录信息 副本 = 信息.Copy();
            Assert.Equal(new DateTime(1990, 1, 2), 副本.生日);
            Assert.Equal("s", 副本.服务码);
            Assert.Equal("", 副本.信息);
            Assert.Equal("手机号码不能为空", 副本.验证());
            Assert.Equal("", 副本.验证_修改());
            副本.介绍 = new string('a', 501);
            Assert.Equal("介绍过长", 副本.验证_修改());
        }

        [Fact]
        public void 命令请求与功能注册_空的可选字段通过()
        {
            CommandRequest 请求 = new CommandRequest { user = "13800138000" };
            Assert.Equal("", 请求.验证());
            请求.cmd = new string('c', 201);
            Assert.Equal("内容过长", 请求.验证());
            FunRegistration 注册 = new FunRegistration { user = "13800138000" };
            Assert.Equal("", 注册.验证());
            注册.user = null;
            Assert.Equal("手机号码不能为空", 注册.验证());
        }

        [Fact]
        public void 必填字段_不能为空且有上限()
        {
            Assert.Equal("单位名称不能为空", 查(FieldValidator.gs公司, null));
            // 50 chars is the largest 单位名称 accepted; null and empty both count as missing.
            Assert.Equal("", 查(FieldValidator.gs公司, new string('a', 50)));
            Assert.Equal("单位名称过长", 查(FieldValidator.gs公司, new string('a', 51)));
            Assert.Equal("姓名不能为空", 查(FieldValidator.xm姓名, ""));
            Assert.Equal("", 查(FieldValidator.xm姓名, new string('a', 20)));
            Assert.Equal("姓名过长", 查(FieldValidator.xm姓名, new string('a', 21)));
            Assert.Equal("职务不能为空", 查(FieldValidator.zw职务, ""));
            Assert.Equal("", 查(FieldValidator.zw职务, new string('a', 20)));
            Assert.Equal("职务过长", 查(FieldValidator.zw职务, new string('a', 21)));
        }

        [Fact]
        public void 可空字段_只查长度()
        {
            Assert.Equal("", 查(FieldValidator.gc过长, null));
            Assert.Equal("", 查(FieldValidator.gc过长, new string('a', 200)));
            Assert.Equal("内容过长", 查(FieldValidator.gc过长, new string('a', 201)));
            Assert.Equal("", 查(FieldValidator.js介绍, ""));
            Assert.Equal("", 查(FieldValidator.js介绍, new string('a', 500)));
            Assert.Equal("介绍过长", 查(FieldValidator.js介绍, new string('a', 501)));
        }

        [Fact]
        public void 验证码_六位数字()
        {
            Assert.Equal("验证码不能为空", 查(FieldValidator.yz验证码, ""));
            // A leading zero is fine because the code is matched as text, not parsed as a number.
            Assert.Equal("", 查(FieldValidator.yz验证码, "012345"));
            Assert.Equal("验证码不正确", 查(FieldValidator.yz验证码, "12345a"));
            Assert.Equal("验证码不正确", 查(FieldValidator.yz验证码, "1234567"));
        }

        [Fact]
        public void 密码_长度和MD5()
        {
            Assert.Equal("密码不能为空", 查(FieldValidator.mm密码, ""));
            Assert.Equal("密码长度应为6到20位", 查(FieldValidator.mm密码, "12345"));
            Assert.Equal("", 查(FieldValidator.mm密码, "123456"));
            Assert.Equal("", 查(FieldValidator.mm密码, new string('a', 20)));
            Assert.Equal("密码长度应为6到20位", 查(FieldValidator.mm密码, new string('a', 21)));
            Assert.Equal("密码不能为空", 查(FieldValidator.mm密码MD5, null));
            // Hex case is not checked: upper, lower and mixed letters all pass; 31 characters or a
            // non-hex letter fail.
            Assert.Equal("", 查(FieldValidator.mm密码MD5, "E10ADC3949BA59ABBE56E057F20F883e"));
            Assert.Equal("密码不正确", 查(FieldValidator.mm密码MD5, "e10adc3949ba59abbe56e057f20f883"));
            Assert.Equal("密码不正确", 查(FieldValidator.mm密码MD5, "g10adc3949ba59abbe56e057f20f883e"));
        }
    }
}
