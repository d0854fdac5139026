/*
 * Identity fields with five extra codes. None has an initializer, so every field starts null.
 */
using System.Windows.Forms;

namespace SkyNet {
  public class zmq身份 {
    public string 软件名称, 版本号, serbsm, 手机号, 其他信息;

    public string ExtraCode1;
    public string ExtraCode2;
    public string ExtraCode3;
    public string ExtraCode4;
    public string ExtraCode5;

  }
}
