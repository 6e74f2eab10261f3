/*
 * Checks how Program turns its arguments into forms. With no arguments it yields one WMS
 * Automation form, and "pod", "debug" and "wms" each yield their form in the order given. The last
 * test sets HBThread.enable to 1, runs Program.Main, and reads the flag from a timer tick inside
 * the message loop, where it must already be 0.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WiFi.Tests
{
    public class StartTests
    {
        [Fact]
        public void NoNameOpensWmsAutomation()
        {
            Form[] forms = Program.Forms(new string[0]).ToArray();
            Assert.IsType<frm_wms_automation>(Assert.Single(forms));
            Assert.Equal("WMS Automation", forms[0].Text);
        }

        [Fact]
        public void NamedFormsOpenInTurn()
        {
            Form[] forms = Program.Forms(new[] { "pod", "debug", "wms" }).ToArray();
            Assert.Equal(new[] { "Pod Audit", "Debug", "WMS Automation" }, forms.Select(f => f.Text));
            Assert.IsType<frm_pod>(forms[0]);
            Assert.IsType<frm_debug>(forms[1]);
        }

        [Fact]
        public void EachFormBeginsWithTheHeartbeatOff()
        {
            HBThread.enable = 1;   // as Pod Audit's Connect leaves it with Heartbeat ticked
            int seen = -1;
            using (Timer timer = new Timer { Interval = 200 })
            {
                // The tick closes the first open form so that Main can return and the flag read
                // during the loop can be checked.
                timer.Tick += (s, e) => { timer.Stop(); seen = HBThread.enable; Application.OpenForms[0].Close(); };
                timer.Start();
                Program.Main(new[] { "debug" });
            }
            Assert.Equal(0, seen);
        }
    }
}
