/*
 * Holds a login profile with its outcome, and validates the profile fields through
 * CoreSYS.FieldValidator.
 */
using System;

namespace SkyNet {
  public class zmq登录信息
  {
    public string 单位名称 = "", 姓名 = "", 职务 = "", 介绍 = "";
    public DateTime 生日;
    public string 手机号 = "", 客户码 = "";
    public string 服务码 = "";
    public DateTime 登录时间;
    public bool 是否登录成功;
    public string 信息 = "";
    /// <summary>
    /// Copies only the profile fields, so 手机号 and 信息 come back empty, 登录时间 as the default DateTime
    /// and 是否登录成功 as false.
    /// </summary>
    public zmq登录信息 Copy() {
      return new zmq登录信息{
        单位名称 = this.单位名称,
        姓名 = this.姓名,
        职务 = this.职务,
        介绍 = this.介绍,
        生日 = this.生日,
        客户码 = this.客户码,
        服务码 = this.服务码,
      };
    }
    /// <summary>
    /// Stops at the first failing check and returns its message from 返回, and an empty result means
    /// valid.
    /// </summary>
    public string 验证() {
      var 返回 = "";
      if (!CoreSYS.FieldValidator.sj手机号(this.手机号, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gs公司(this.单位名称, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.xm姓名(this.姓名, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.zw职务(this.职务, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.js介绍(this.介绍, ref 返回)) return 返回;
      return "";
    }
    /// <summary>
    /// Runs the same checks as 验证 but skips the 手机号 check.
    /// </summary>
    public string 验证_修改() {
      var 返回 = "";
      if (!CoreSYS.FieldValidator.gs公司(this.单位名称, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.xm姓名(this.姓名, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.zw职务(this.职务, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.js介绍(this.介绍, ref 返回)) return 返回;
      return "";
    }
  }
}
