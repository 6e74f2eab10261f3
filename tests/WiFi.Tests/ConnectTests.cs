using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WiFi.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectedFormShowsTheRobotsStatusAndGreenLink()
        {
            using (Form form = Ui.Connect("wms"))
            {
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_x") == "14" && Ui.Get<RadioButton>(form, "rb_status").BackColor == Color.Green));
                Assert.Equal("4", Ui.Text(form, "textBox_status_y"));
                Assert.Equal("95 %", Ui.Text(form, "textBox_status_charge_level"));
                Assert.Equal("127.0.0.1", globals.g_user_ip);
                form.Close();
            }
        }
    }
}
