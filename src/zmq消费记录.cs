/*
 * A title with a list of text lines, both starting empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SkyNet {
  public class zmq消费记录 {
    public string 标题 = "";
    public System.Collections.Generic.List<string> 记录s = new System.Collections.Generic.List<string>();
  }
}
