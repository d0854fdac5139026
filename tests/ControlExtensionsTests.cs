/*
 * Checks that SenWait disables a button and shows 请稍后... while the action runs, then restores
 * Enabled and the original text both after a normal return and after the action throws, with the
 * exception still reaching the caller.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SkyNet.Tests
{
    public class ControlExtensionsTests
    {
        [Fact]
        public void SenWait_disables_the_control_while_the_function_runs()
        {
            Button but = new Button { Text = "保存" };
            but.SenWait(() =>
            {
                Assert.False(but.Enabled);
                Assert.Equal("请稍后...", but.Text);
            });
            Assert.True(but.Enabled);
            Assert.Equal("保存", but.Text);

            Assert.Throws<InvalidOperationException>(() => but.SenWait(() => throw new InvalidOperationException()));
            Assert.True(but.Enabled);
            Assert.Equal("保存", but.Text);
        }
    }
}
