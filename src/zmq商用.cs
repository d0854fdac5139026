/*
 * Pairs 软件名称 with 商用描述, and both fields start null.
 */
using System.Windows.Forms;

namespace SkyNet {
  public class zmq商用 {
    public string 软件名称;
    public string 商用描述;
  }
}
