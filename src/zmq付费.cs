/*
 * Holds payment and subscription details. The strings start empty, 是否订阅 starts false and 消费记录
 * starts as an empty list of zmq消费记录 entries.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SkyNet {
  public class zmq付费 {
    public string 软件名称 = "";
    public string 收费模式 = "";
    public string 收费说明 = "";
    public bool 是否订阅;
    public string 订阅结束日期 = "";
    public string 点卡名称 = "";
    public string 级别 = "";
    public string 余额 = "";
    public System.Collections.Generic.List<zmq消费记录> 消费记录 = new System.Collections.Generic.List<zmq消费记录>();
  }
}
