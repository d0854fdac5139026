using CoreSYS;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SkyNet
{
    public static partial class ControlExtensions
    {
		public delegate void zmqSenFunction();

		public static string OkText = "OK";

		public static string 被踢下线提示文本 = "连接已断开";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SenWait(this Control but, ControlExtensions.zmqSenFunction fun)
		{
			// The caption is saved first so it can be restored after the busy text.
			string text = but.Text;
			but.Enabled = false;
			but.Text = "请稍后...";
			but.Refresh();
			// Runs synchronously on the calling thread; if fun throws, the control is still restored.
			try
			{
				fun();
			}
			finally
			{
				but.Enabled = true;
				but.Text = text;
				but.Refresh();
			}
		}
	}
}
