using CoreNet;
using SkyNet;
using System;
using System.Text;
using System.Windows.Forms;

namespace Example
{
    /// <summary>
    /// Checks one registration (手机号^验证码^密码^单位名称^姓名^职务) and, when it passes, saves it to the
    /// file and prints what is read back.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            string[] par = JsonOp.ToPar(args[0]);
            zmq手机注册 注册 = new zmq手机注册
            {
                手机号 = par[0],
                验证码 = par[1],
                密码 = par[2],
                单位名称 = par[3],
                姓名 = par[4],
                职务 = par[5]
            };
            string msg = 注册.验证();
            Console.WriteLine(msg == "" ? "OK" : msg);
            if (msg != "")
            {
                return;
            }
            new Button().SenWait(() => JsonOp.ObjToFile(注册, args[1]));
            Console.WriteLine(JsonOp.ToText(JsonOp.FileToObj<zmq手机注册>(args[1])));
        }
    }
}
