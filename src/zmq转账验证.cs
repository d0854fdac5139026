/*
 * Transfer-check data, where the string fields start empty and 转账点数 starts at 0.
 */
using System.Windows.Forms;

namespace SkyNet {
  public class zmq转账验证 {
    public string serbsm = "", 手机号 = "", 登陆密码 = "", 软件名称 = "", 点卡名称 = "", 朋友账号 = "", 朋友姓名 = "";
    public int 转账点数;
    public string 验证码 = "", 附言 = "";
  }
}
