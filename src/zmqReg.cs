/*
 * Plain data classes for a command exchange. fundat holds six strings, and CommandResult returns a
 * flag, a message and a list of fundat. CommandRequest and FunRegistration carry the same request
 * fields. Each of the two request classes checks its fields with CoreSYS.FieldValidator through
 * 验证, which callers can run before using a request.
 */
using CoreSYS;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace SkyNet {
  public class fundat {
    public string guid, cmd, name, appmd5, appname, appPath;
    /// <summary>
    /// Leaves all six fields null.
    /// </summary>
    public fundat() {
    }
    public fundat(string guid, string cmd, string name, string appmd5, string appname, string appPath) {
      this.guid = guid;
      this.cmd = cmd;
      this.name = name;
      this.appmd5 = appmd5;
      this.appname = appname;
      this.appPath = appPath;
    }
  }

  public class CommandResult {
    public bool IsOk;
    public string msg;
    public System.Collections.Generic.List<fundat> FunList;
    /// <summary>
    /// FunList starts as an empty list, so callers can add entries without a null check.
    /// </summary>
    public CommandResult() {
      FunList = new System.Collections.Generic.List<fundat>();
    }
  }
  public class CommandRequest {
    public string user;
    public string EngineMd5;
    public string OsMessage;
    public string engmsg;
    public string PcbSerial;
    public string serbsm;
    public string cmd;
    public string IpAddress;
    public string scan;
    public System.Collections.Generic.List<fundat> FunList;
    /// <summary>
    /// Runs the checks in order and stops at the first that fails, returning the text that
    /// validator wrote into 返回. An empty string means all seven checks passed. IpAddress, scan and
    /// FunList are not checked.
    /// </summary>
    public string 验证() {
      var 返回 = "";
      if (!CoreSYS.FieldValidator.sj手机号(this.user, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.EngineMd5, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.OsMessage, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.engmsg, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.PcbSerial, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.serbsm, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.cmd, ref 返回)) return 返回;
      return "";
    }
    public CommandRequest() {
      FunList = new System.Collections.Generic.List<fundat>();
    }
  }
  /// <summary>
  /// Carries the same fields as CommandRequest plus VerifyData, but has no FunList.
  /// </summary>
  public class FunRegistration {
    public string user;
    public string EngineMd5;
    public string OsMessage;
    public string engmsg;
    public string PcbSerial;
    public string serbsm;
    public string cmd;
    public string IpAddress;
    public string scan;
    public string VerifyData;
    /// <summary>
    /// Runs the same chain as CommandRequest.验证, and IpAddress, scan and VerifyData go unchecked.
    /// </summary>
    public string 验证() {
      var 返回 = "";
      if (!CoreSYS.FieldValidator.sj手机号(this.user, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.EngineMd5, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.OsMessage, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.engmsg, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.PcbSerial, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.serbsm, ref 返回)) return 返回;
      if (!CoreSYS.FieldValidator.gc过长(this.cmd, ref 返回)) return 返回;
      return "";
    }
  }
}
