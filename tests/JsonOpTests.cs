/*
 * Exercises JsonOp's parameter joining, JSON text round trips and file save and load, including
 * the null results it gives for unparsable text and for a missing file.
 */
using CoreNet;
using SkyNet;
using System;
using System.IO;
using Xunit;

namespace SkyNet.Tests
{
    public class JsonOpTests
    {
        [Fact]
        public void GetPar_and_ToPar_join_and_split()
        {
            // A trailing empty part still yields a trailing ^, and ToPar keeps it as an empty last
            // element, so the three-item array survives the round trip.
            string par = JsonOp.GetPar("a", "b", "");
            Assert.Equal("a^b^", par);
            Assert.Equal(new[] { "a", "b", "" }, JsonOp.ToPar(par));
        }

        [Fact]
        public void ToText_and_ToObj_round_trip_and_bad_text_gives_null()
        {
            CommandResult result = new CommandResult { IsOk = true, msg = "好" };
            result.FunList.Add(new fundat("g1", "c1", "名称", "m1", "a1", "p1"));
            result.FunList.Add(new fundat("g2", "c2", "n2", "m2", "a2", "p2"));
            CommandResult back = JsonOp.ToObj<CommandResult>(JsonOp.ToText(result));
            Assert.True(back.IsOk);
            Assert.Equal("好", back.msg);
            Assert.Equal(2, back.FunList.Count);
            Assert.Equal("名称", back.FunList[0].name);
            Assert.Equal("p2", back.FunList[1].appPath);
            Assert.Null(JsonOp.ToObj<CommandResult>("not json"));
        }

        [Fact]
        public void ObjToFile_and_FileToObj_save_replace_and_load()
        {
            // A fresh GUID folder with a subfolder beneath it, neither existing yet, so the first
            // save must create the missing folders.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "新", "付费.json");
            zmq付费 pay = new zmq付费 { 软件名称 = "软件", 是否订阅 = true, 余额 = "12.5" };
            pay.消费记录.Add(new zmq消费记录 { 标题 = "一月" });
            pay.消费记录.Add(new zmq消费记录 { 标题 = "二月" });
            pay.消费记录[1].记录s.Add("充值 100");
            Assert.True(JsonOp.ObjToFile(pay, file));
            zmq付费 back = JsonOp.FileToObj<zmq付费>(file);
            Assert.Equal("软件", back.软件名称);
            Assert.True(back.是否订阅);
            Assert.Equal("12.5", back.余额);
            Assert.Equal(new[] { "一月", "二月" }, back.消费记录.ConvertAll(x => x.标题));
            Assert.Equal("充值 100", back.消费记录[1].记录s[0]);

            // The second, much shorter object overwrites the file; its empty 消费记录 proves nothing
            // of the first save is left behind.
            Assert.True(JsonOp.ObjToFile(new zmq付费 { 软件名称 = "短" }, file));
            back = JsonOp.FileToObj<zmq付费>(file);
            Assert.Equal("短", back.软件名称);
            Assert.Empty(back.消费记录);

            Assert.Null(JsonOp.FileToObj<zmq付费>(file + ".missing"));
        }
    }
}
