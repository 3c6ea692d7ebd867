using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class SmokeUiTests
    {
        [Fact]
        public void MessageBoxIsAnswered()
        {
            DialogResult r = DialogResult.None;
            string seen = TestUi.Answer(() => r = MessageBox.Show("hello there", "t", MessageBoxButtons.YesNo), f => TestUi.Ok(f));
            Assert.Contains("hello there", seen);
        }
    }
}
