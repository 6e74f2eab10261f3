using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using RobotStandIn;
using Xunit;

namespace WiFi.Tests
{
    /// <summary>Debug's jobs, run against the robot stand-in; each checks the payload the robot took.</summary>
    public class DebugTests
    {
        static Form Connected()
        {
            HBThread.enable = 0;   // as Program.Main does before each form
            Form form = Ui.Connect("debug");
            Ui.Pause();
            return form;
        }

        /// <summary>Clicks the button and returns the payload of the command the stand-in took.</summary>
        static string Sent(Form form, string button, string cmd)
        {
            Func<List<string>> printed = Ui.Printed();
            Ui.Click(form, button);
            string line = null;
            Assert.True(Ui.WaitFor(() => (line = printed().FirstOrDefault(l => l.StartsWith("<< cmd " + cmd))) != null));
            // "payload " is eight characters, so this keeps only the hex after it. A command with
            // no payload gives "".
            return line.Substring(line.IndexOf("payload ") + 8);
        }

        [Fact]
        public void SendLogsTheReplyWithItsCrcCheckAndClearEmptiesTheLog()
        {
            using (Form form = Connected())
            {
                Assert.Equal("", Sent(form, "button_socket_send", "0x00 id 0x01"));   // AA00123456780100
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_socket_rx").Contains("| CRC: OK")));
                // A result frame is 12 bytes: AA, type, 4 ms bytes, id, 2 length bytes, 2 payload
                // bytes and CRC. That leaves 10 bytes after AA FF.
                Assert.Matches(@"^\d\d:\d\d:\d\d:\d\d\d>> AA FF (.. ){10} \| CRC: OK", Ui.Text(form, "textBox_socket_rx"));
                Ui.Click(form, "button_clear_textbox");
                Assert.Equal("", Ui.Text(form, "textBox_socket_rx"));
                form.Close();
            }
        }

        [Fact]
        public void ReplyWithABadCrcIsMarkedMismatch()
        {
            using (Form form = Connected())
            {
                // The last byte is taken as the CRC, and the test expects it not to match the
                // eleven bytes before it.
                byte[] reply = { 0xAA, 0xFF, 0, 0, 0, 0, 1, 2, 0, 0, 1, 0x00 };
                ((frm_debug)form).AppendTextBox(reply, reply.Length);
                Assert.EndsWith("| CRC: Mismatch\r\n", Ui.Text(form, "textBox_socket_rx"));
                form.Close();
            }
        }

        [Fact]
        public void AnotherTryAfterARefusedConnectReachesTheRobot()
        {
            HBThread.enable = 0;
            using (Form form = Ui.Connect("debug", refusedFirst: true))
            {
                Sent(form, "button_move_done", "0x27");
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
                form.Close();
            }
        }

        [Fact]
        public void RepliesAreLoggedFromTheirOwnBytesAndOnlyAGoodReplyAfterTheSendIsSuccess()
        {
            HBThread.enable = 0;
            using (Form form = Program.Forms(new[] { "debug" }).Single())
            {
                form.Show();
                using (Socket robot = Ui.PlayRobot(form))
                {
                    // Each line shows its own reply.
                    string[] replies = Ui.TwoRepliesWhileBusy(robot);
                    // Both replies must be counted before the log is split into lines.
                    Assert.True(Ui.WaitFor(() => ((frm_debug)form).MessageCounter == 2));
                    string[] lines = Ui.Text(form, "textBox_socket_rx").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    Assert.EndsWith(replies[0] + "  | CRC: OK", lines[0]);
                    Assert.EndsWith(replies[1] + "  | CRC: OK", lines[1]);

                    // Those replies came before MOV was sent, and MOV gets none.
                    Ui.Click(form, "button_move_done");
                    Assert.Equal("COMM FAILED", Ui.Text(form, "label_status"));

                    byte[] badCrc = Robot.Frame(0xFF, 3, new byte[] { 0, 3 });
                    // XOR with 0xFF changes every bit, so the CRC byte can no longer match.
                    badCrc[badCrc.Length - 1] ^= 0xFF;
                    // This frame goes 300 ms later, after the click, so the only reply following
                    // the send is the bad one.
                    Ui.SendLater(robot, 300, badCrc);
                    Ui.Click(form, "button_move_done");
                    Assert.Equal("COMM FAILED", Ui.Text(form, "label_status"));
                    Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_socket_rx").EndsWith("| CRC: Mismatch\r\n")));
                }
                form.Close();
            }
        }

        [Fact]
        public void MoveSendsSpeedAndDistanceInTenThousandthsLittleEndian()
        {
            using (Form form = Connected())
            {
                Ui.Get<ComboBox>(form, "comboBox_motor_sel").SelectedIndex = 1;   // Left
                Ui.Type(form, "textBox_mov_speed", "1.5");
                Ui.Type(form, "textBox_move_distance", "2.000");
                Ui.Check(form, "radioButton_move_backward");
                Ui.Type(form, "textBox_mov_acc", "0.3");
                // 1.5 m/s = 15000 = 0x3A98, 2 m = 20000 = 0x4E20, backward, acc 3, dec 2
                Assert.Equal("01 98 3A 00 00 20 4E 00 00 01 03 02", Sent(form, "button_move_done", "0x27"));
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
                form.Close();
            }
        }

        [Fact]
        public void TurnPresetAndUserSpecifiedAngle()
        {
            using (Form form = Connected())
            {
                Ui.Check(form, "radioButton_turn_only_table");
                // Choosing table-only fills the speed with 40.
                Assert.Equal("40", Ui.Text(form, "textBox_turn_speed"));
                Ui.Click(form, "button_turn_done");
                // No angle is picked yet, so nothing is sent and only the error shows.
                Assert.Equal("Error!!! Please select CMD type", Ui.Text(form, "label_status"));

                Ui.Get<ComboBox>(form, "comboBox_turn_angle_dir").SelectedIndex = 3;   // 180 CCW
                // Byte 0 is the mode (00 = table only) and byte 1 the combo index. Speed follows:
                // 400000 = 0x061A80, sent little-endian as 80 1A 06 00.
                Assert.Equal("00 03 80 1A 06 00", Sent(form, "button_turn_done", "0x28"));   // 40 = 400000
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));

                Ui.Check(form, "radioButton_turn_all");
                Ui.Get<CheckBox>(form, "checkBox_user_turn").Checked = true;
                Ui.Click(form, "button_turn_done");
                // With user turn ticked, a direction must be picked first; until then no command
                // is sent.
                Assert.Equal("Error!!! Please select user dir type", Ui.Text(form, "label_status"));

                Ui.Get<ComboBox>(form, "comboBox_user_turn_dir").SelectedIndex = 1;   // CCW
                Ui.Type(form, "textBox_user_turn_angle", "90");
                // mode All, 90 degrees = 900000 = 0x0DBBA0, custom CCW, 0.2 = 2000
                Assert.Equal("02 A0 BB 0D 00 05 D0 07 00 00", Sent(form, "button_turn_done", "0x29"));
                form.Close();
            }
        }

        [Fact]
        public void LiftUpAndDownSendRpmStepsAndDirection()
        {
            using (Form form = Connected())
            {
                // Defaults go out under 0x16: 5 rpm, 1200 steps (0x04B0) and 01 for up.
                Assert.Equal("05 00 00 00 B0 04 00 00 01", Sent(form, "button_lift_done", "0x16"));
                Ui.Check(form, "radioButton_lift_down");
                Ui.Type(form, "textBox_lift_steps", "300");
                // Down has its own command, 0x17, and sends 00 as the direction. 300 steps =
                // 0x012C.
                Assert.Equal("05 00 00 00 2C 01 00 00 00", Sent(form, "button_lift_done", "0x17"));
                form.Close();
            }
        }

        [Fact]
        public void ProgramAndResetTheSelectedMotor()
        {
            using (Form form = Connected())
            {
                Assert.Equal("03", Sent(form, "button_program_motor", "0x21"));   // Lift
                Ui.Get<ComboBox>(form, "comboBox_motor_type").SelectedIndex = 2;   // TT
                Assert.Equal("02", Sent(form, "button_reset_motor", "0x22"));
                form.Close();
            }
        }

        [Fact]
        public void ReadCameraWithAndWithoutSoftDecode()
        {
            using (Form form = Connected())
            {
                Ui.Get<ComboBox>(form, "comboBox_camera_read_type").SelectedIndex = 1;   // Ceiling
                Assert.Equal("01", Sent(form, "button_read_camera", "0x18"));
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
                Ui.Pause();
                Ui.Get<CheckBox>(form, "checkBox_soft_decode").Checked = true;
                Assert.Equal("04", Sent(form, "button_read_camera", "0x18"));
                Ui.Get<ComboBox>(form, "comboBox_camera_read_type").SelectedIndex = 2;   // Version stays 2
                Assert.Equal("02", Sent(form, "button_read_camera", "0x18"));
                form.Close();
            }
        }

        [Fact]
        public void OdsTestModeReadsDistanceAndSensorNormalModeReadsNone()
        {
            using (Form form = Connected())
            {
                Ui.Check(form, "radioButton3");   // Test mode
                Assert.Equal("01", Sent(form, "button2", "0x2A"));
                Ui.Pause();
                Ui.Click(form, "button1");
                Assert.Equal("ODS DATA RECEIVED", Ui.Text(form, "label_status"));
                Assert.Equal(new[] { "1.5", "Front" }, new[] { Ui.Text(form, "textBox1"), Ui.Text(form, "textBox2") });

                Ui.Pause();
                Ui.Check(form, "radioButton2");   // Normal mode
                Assert.Equal("00", Sent(form, "button2", "0x2A"));
                Ui.Pause();
                Ui.Click(form, "button1");
                // In normal mode it answers 0 and 0, shown as 0 and -.
                Assert.Equal(new[] { "0", "-" }, new[] { Ui.Text(form, "textBox1"), Ui.Text(form, "textBox2") });
                form.Close();
            }
        }

        [Fact]
        public void PowerCycleAnd24V()
        {
            using (Form form = Connected())
            {
                // Power cycle carries no payload.
                Assert.Equal("", Sent(form, "btn_power_cycle", "0x1B"));
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
                Ui.Check(form, "rb_enable_24v");
                Assert.Equal("01", Sent(form, "btn_24v", "0x2F"));
                Ui.Check(form, "rb_disable_24v");
                Assert.Equal("00", Sent(form, "btn_24v", "0x2F"));
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
                form.Close();
            }
        }
    }
}
