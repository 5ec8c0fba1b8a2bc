using System.Windows.Forms;
using Xunit;

namespace YaoHaoSysV2.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void MessageBoxIsAnswered()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                TestEnv.Answer(DialogResult.No);
                Assert.Equal(DialogResult.No, MessageBox.Show("数据库无数据，是否导入测试数据", "提示", MessageBoxButtons.YesNo));
                Assert.Contains("数据库无数据，是否导入测试数据", TestEnv.Messages);
            });
        }
    }
}
