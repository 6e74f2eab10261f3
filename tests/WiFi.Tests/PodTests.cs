using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using RobotStandIn;
using Xunit;

namespace WiFi.Tests
{
    /// <summary>Pod Audit's jobs, run against the robot stand-in.</summary>
    public class PodTests
    {
        static Form Connected() { return Ui.ConnectLive("pod"); }

        static string ReadCamera(Form form, string radio)
        {
            Ui.Check(form, radio);
            Ui.Click(form, "button_read_camera");
            Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
            string shown = Ui.Text(form, "textBox_socket_rx");
            Ui.Pause();
            return shown;
        }

        /// <summary>Runs the audit on the columns given and returns the rows it added to podAuditData.csv.</summary>
        static string[] Audit(Form form, string start, string left, string right)
        {
            string csv = Path.Combine(Directory.GetCurrentDirectory(), "podAuditData.csv");
            // File.Delete does not throw when the file is absent. Clearing the file first leaves
            // only this run's rows.
            File.Delete(csv);
            Ui.Type(form, "txt_StartPosition", start);
            Ui.Type(form, "txt_Left_Column", left);
            Ui.Type(form, "txt_Right_Column", right);
            Stopwatch click = Stopwatch.StartNew();
            Ui.Click(form, "btn_StartPodAudit");
            Assert.True(click.Elapsed.TotalSeconds < 1);   // the camera reads wait without holding the UI thread
            // The whole audit may take up to 120 s.
            Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbl_AuditStatus") == "done with the audit!", 120));
            return File.ReadAllLines(csv);
        }

        [Fact]
        public void ConnectAfterARefusalShowsStatusWithAGreenLink()
        {
            using (Form form = Ui.ConnectLive("pod", refusedFirst: true))
            {
                Assert.True(Ui.WaitFor(() => Ui.Get<RadioButton>(form, "rb_status").BackColor == Color.Green));
                Assert.Equal("4", Ui.Text(form, "textBox_status_y"));
                Assert.Equal("1 - North", Ui.Text(form, "textBox_status_pod_ori"));
                Assert.Equal(1, Ui.CloseCountingPendingReads(form));   // the live ticks armed no reads of their own
            }
        }

        [Fact]
        public void FramesBackToBackInOneReadAreEachTaken()
        {
            using (Form form = Program.Forms(new[] { "pod" }).Single())
            {
                form.Show();
                using (Socket robot = Ui.PlayRobot(form))
                {
                    // A failed reply, a completion and two replies for ids that nobody waits for, then
                    // the camera's version, all in one read.
                    byte[] version = new byte[16];
                    new byte[] { 1, 0, 2, 0, 7 }.CopyTo(version, 0);
                    // All five frames arrive in one chunk, and only the last (type 0x18) holds the
                    // version. The form has to step past the first four by their length fields
                    // (payload length + 10).
                    Ui.SendLater(robot, 300, new[] {
                        Robot.Frame(0xFF, 200, new byte[] { 1, 200 }), Robot.Frame(0xE6, 201, new byte[] { 201, 0, 0 }),
                        Robot.Frame(0xFF, 202, new byte[] { 0, 202 }), Robot.Frame(0xFF, 203, new byte[] { 0, 203 }),
                        Robot.Frame(0x18, 204, version) }.SelectMany(f => f).ToArray());
                    Assert.Equal("Camera Version: 01 00 02 00 07", ReadCamera(form, "radioButton1"));
                }
                form.Close();
            }
        }

        /// <summary>Connects with Heartbeat unticked: no status frames come, so the link turns red.</summary>
        static void WithoutHeartbeat(System.Action<Form> test)
        {
            using (Form form = Program.Forms(new[] { "pod" }).Single())
            {
                try
                {
                    form.Show();
                    Ui.Get<CheckBox>(form, "checkBox1_Heartbeat").Checked = false;
                    Ui.Type(form, "textBox_ip", "127.0.0.1");
                    Ui.Click(form, "button_socket_connect");
                    test(form);
                    form.Close();
                }
                finally { HBThread.enable = 1; }
            }
        }

        [Fact]
        public void HeartbeatUntickedAtConnectLeavesTheLinkRedAndFieldsCleared()
        {
            WithoutHeartbeat(form =>
            {
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_x") == "-"));
                Assert.Equal(Color.Red, Ui.Get<RadioButton>(form, "rb_status").BackColor);
            });
        }

        [Fact]
        public void SendTypedPacketAndClear()
        {
            WithoutHeartbeat(form =>
            {
                var printed = Ui.Printed();
                // The length field 04 00 is 4 in little-endian, and 0x21 is 33.
                Ui.Type(form, "textBox_socket_tx", "AA6700000000050400" + "21000000");   // lift pod 33, id 05
                Ui.Click(form, "button_socket_send");
                Assert.True(Ui.WaitFor(() => printed().Contains("<< cmd 0x67 id 0x05 payload 21 00 00 00") && Ui.Robot.Plate == 1));
                // The reply to an id the form is not waiting for is stepped over, not parsed forever.
                System.TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
                Ui.Pause();
                Assert.True(Process.GetCurrentProcess().TotalProcessorTime - cpu < System.TimeSpan.FromSeconds(0.5));

                // Text shaped like a floor-camera reading is cleared like any other log text.
                Ui.Type(form, "textBox_socket_rx", "FC: 1,2");
                Ui.Click(form, "button_clear_textbox");
                Assert.Equal("", Ui.Text(form, "textBox_socket_rx"));
            });
        }

        [Fact]
        public void ReadCameraShowsVersionFloorAndCeiling()
        {
            using (Form form = Connected())
            {
                Assert.Equal("Camera Version: 01 00 02 00 07", ReadCamera(form, "radioButton1"));
                Assert.Equal("FC: 14,4, 0, 0, 0", ReadCamera(form, "radioButton_camera_floor"));
                // There is no pod at 14,4, so the ceiling reply starts with 0x7E.
                Assert.Equal("Invalid Data 0x7E", ReadCamera(form, "radioButton_camera_ceiling"));
                Ui.Robot.X = 15;
                Assert.Equal("CC: 44,0,0,0", ReadCamera(form, "radioButton_camera_ceiling"));
                Ui.Robot.Pods["15,4"] = 3000000000;
                // 3000000000 is past int.MaxValue, so the pod id cannot pass through an int.
                Assert.Equal("CC: 3000000000,0,0,0", ReadCamera(form, "radioButton_camera_ceiling"));
                form.Close();
            }
        }

        [Fact]
        public void LiftAndLowerThePod()
        {
            using (Form form = Connected())
            {
                Ui.Click(form, "button_lift_pod");
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_plate_status") == "1 - Lifted"));
                Assert.Equal("33", Ui.Text(form, "textBox_status_pod_id"));
                Ui.Click(form, "button_drop_pod");
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_plate_status") == "0 - Lowered"));
                // Dropping clears the pod on the plate, so status shows 0.
                Assert.Equal("0", Ui.Text(form, "textBox_status_pod_id"));
                form.Close();
            }
        }

        [Fact]
        public void AuditDownTheAisleVisitsTheListedPodsThroughTheAisleLane()
        {
            using (Form form = Connected())
            {
                var printed = Ui.Printed();
                // 12,6 is not beside the aisle and 13,5 is above the start: neither is visited.
                string[] rows = Audit(form, "14,6", "13,6,34\r\n12,6,99\r\n13,5,33", "15,7,47");
                Assert.Equal("(2/2)", Ui.Text(form, "label_progress"));
                Assert.Equal(2, Ui.Get<ProgressBar>(form, "prg_Audit").Value);
                // 0x22 = 34 and 0x2F = 47, little-endian.
                Assert.Equal(new[] { "22 00 00 00", "2F 00 00 00" }, Payloads(printed(), "0x67"));   // lift 34, then 47
                // The first byte is the segment count, then 12 bytes per segment: X and Y as 4 LE
                // bytes each, then 00 0A 00 00. Pod 34 goes 14,6 to 13,6. Pod 47 is on another
                // row, so it goes 14,6, then 14,7 in the aisle, then 15,7.
                Assert.Equal(new[] {
                    "02 0E 00 00 00 06 00 00 00 00 0A 00 00 0D 00 00 00 06 00 00 00 00 0A 00 00",
                    "03 0E 00 00 00 06 00 00 00 00 0A 00 00 0E 00 00 00 07 00 00 00 00 0A 00 00 0F 00 00 00 07 00 00 00 00 0A 00 00" },
                    Payloads(printed(), "0x66"));
                // Each visited pod adds four rows, so two pods give eight.
                Assert.Equal(new[] {
                    "13,6,0,0,0,N/A,N/A,N/A,N/A", "13,6,0,0,0,34,0,0,0", "13,6,0,0,0,N/A,N/A,N/A,N/A", "13,6,0,0,0,34,0,0,0",
                    "15,7,0,0,0,N/A,N/A,N/A,N/A", "15,7,0,0,0,47,0,0,0", "15,7,0,0,0,N/A,N/A,N/A,N/A", "15,7,0,0,0,47,0,0,0" }, rows);
                // The drop put pod 47 back at its cell.
                Assert.Equal(47u, Ui.Robot.Pods["15,7"]);
                form.Close();
            }
        }

        [Fact]
        public void AuditUpTheAisleVisitsHighestYFirstAndSkipsPodsBelowTheStart()
        {
            using (Form form = Connected())
            {
                Ui.Robot.X = 13; Ui.Robot.Y = 5;   // on pod 33, the first to visit
                Ui.Robot.Pods["15,4"] = 3000000000;
                var printed = Ui.Printed();
                Ui.Check(form, "radioBtn_Upward");
                Audit(form, "14,5", "13,5,33\r\n13,6,34", "15,4,44");
                Assert.Equal(new[] { "21 00 00 00", "00 5E D0 B2" }, Payloads(printed(), "0x67"));   // lift 33 in place, then 3000000000
                Assert.Single(Payloads(printed(), "0x66"));
                Assert.Equal("(2/2)", Ui.Text(form, "label_progress"));

                using (Timer boxes = Ui.CloseMessageBoxes())
                {
                    Ui.Click(form, "btn_StartPodAudit");
                    form.Close();   // during the first camera read
                    // This only waits 3 s, so a late message box would be caught.
                    Ui.WaitFor(() => false, 3);
                    // Tag counts the message boxes closed. Closing the form mid-read must raise
                    // none.
                    Assert.Equal(0, boxes.Tag);
                }
            }
        }

        [Fact]
        public void AuditGoesOnPastARefusedDropAndAFailedPodReadAndEndsUsableAtAPodReadAsZero()
        {
            using (Form form = Connected())
            using (Timer boxes = Ui.CloseMessageBoxes())
            {
                Ui.Robot.Refuse = 0x68;   // the robot will not lower: the pod stays on the plate
                string[] rows = Audit(form, "14,4", "", "15,4,44");
                Assert.Equal(1, boxes.Tag);   // drop pod 44 faild
                Assert.Equal("15,4,0,0,0,0,0,0,0", rows.Last());   // no pod left at the cell to read

                Ui.Robot.Refuse = null;
                // A pod id of 0 reads back as all-zero digits.
                Ui.Robot.Pods["15,5"] = 0;
                Ui.Type(form, "txt_Right_Column", "15,5,0");
                Ui.Click(form, "btn_StartPodAudit");
                // The button becoming enabled again is taken as the end of the run.
                Assert.True(Ui.WaitFor(() => Ui.Get<Button>(form, "btn_StartPodAudit").Enabled, 30));
                Assert.Equal(2, boxes.Tag);   // Can not read pod
                form.Close();
            }
        }

        static string[] Payloads(List<string> printed, string cmd)
        {
            return printed.Where(l => l.StartsWith("<< cmd " + cmd)).Select(l => l.Substring(l.IndexOf("payload ") + 8)).ToArray();
        }

        [Fact]
        public void AisleSegmentsTurnIntoTheLaneOnlyWhenTheRowChanges()
        {
            using (Form form = Program.Forms(new[] { "pod" }).Single())
            {
                // On the same row there is one segment, straight to the target.
                var alongRow = (List<KeyValuePair<int, int>>)Ui.Call(form, "GetSegments", 14, 13, 4, 15, 4);
                Assert.Equal(new[] { Pair(15, 4) }, alongRow);
                // Starting in the aisle (x 14), the route runs along the aisle to row 8, then
                // across.
                var fromLane = (List<KeyValuePair<int, int>>)Ui.Call(form, "GetSegments", 14, 14, 4, 15, 8);
                Assert.Equal(new[] { Pair(14, 8), Pair(15, 8) }, fromLane);
                // Starting beside the aisle, the route first steps into the aisle on row 4, then
                // goes as above.
                var fromSide = (List<KeyValuePair<int, int>>)Ui.Call(form, "GetSegments", 14, 13, 4, 15, 8);
                Assert.Equal(new[] { Pair(14, 4), Pair(14, 8), Pair(15, 8) }, fromSide);
            }
        }

        static KeyValuePair<int, int> Pair(int x, int y) { return new KeyValuePair<int, int>(x, y); }

        [Fact]
        public void CameraDecodingOfPositionPodIdOffsetsAngleAndInvalidData()
        {
            using (Form form = Program.Forms(new[] { "pod" }).Single())
            {
                form.Show();
                // 11..16: 1,23,45 and 0,0,67; offsets 740 and 300; angle pi/2 in 4.12 fixed point (6434)
                byte[] frame = new byte[26];
                // Byte 11 is payload byte 2, after the 9-byte header. Digits 1,23,45 make 12345,
                // shown as 1234, and 0,0,67 shows as 6. Offsets are taken from 640 and 400:
                // 740−640 = 100 shows 10, and 300−400 = −100 shows −10. 6434 / 4096 ≈ 1.5708.
                new byte[] { 1, 23, 45, 0, 0, 67, 740 / 256, 740 % 256, 300 / 256, 300 % 256, 6434 / 256, 6434 % 256 }.CopyTo(frame, 11);
                Ui.Set(form, "camera_data", frame);
                var floor = (Dictionary<string, string>)Ui.Call(form, "Update_floor_cam_data");
                Assert.Equal(new[] { "1234", "6", "10", "-10", "270" }, new[] { floor["PosX"], floor["PosY"], floor["OffX"], floor["OffY"], floor["Angle"] });

                new byte[] { 0, 0, 0, 0, 12, 34 }.CopyTo(frame, 11);
                var ceiling = (Dictionary<string, string>)Ui.Call(form, "Update_ceiling_cam_data");
                // Ceiling digits are not divided: 0,0,0,0,12,34 is 1234.
                Assert.Equal(new[] { "1234", "10", "-10", "270" }, new[] { ceiling["PodID"], ceiling["OffX"], ceiling["OffY"], ceiling["Angle"] });

                new byte[] { 1, 0, 0, 0, 0, 0 }.CopyTo(frame, 11);
                ceiling = (Dictionary<string, string>)Ui.Call(form, "Update_ceiling_cam_data");
                // A 1 followed by five zero digits is 100^5 = 10^10, which is past the uint range.
                Assert.Equal("10000000000", ceiling["PodID"]);

                frame[11] = 0x7E;
                // 0x7E in the first digit byte makes both decoders return null and log the marker.
                Assert.Null(Ui.Call(form, "Update_floor_cam_data"));
                Assert.Null(Ui.Call(form, "Update_ceiling_cam_data"));
                Assert.Equal("Invalid Data 0x7E", Ui.Text(form, "textBox_socket_rx"));
            }
        }
    }
}
