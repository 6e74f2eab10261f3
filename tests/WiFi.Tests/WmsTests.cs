using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace WiFi.Tests
{
    /// <summary>WMS Automation's jobs, run against the robot stand-in.</summary>
    public class WmsTests
    {
        /// <summary>
        /// Opens WMS Automation through Ui.ConnectLive, so the robot is back at 14,4 with the pods
        /// of pods.csv and the live status has already shown X 14.
        /// </summary>
        static Form Connected() { return Ui.ConnectLive("wms"); }

        /// <summary>
        /// Clears dataGridView1 and adds one row per array; as the route tests use them, the cells
        /// are X, Y, speed, envelope and the action name.
        /// </summary>
        static DataGridView Route(Form form, params string[][] rows)
        {
            DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
            grid.Rows.Clear();
            foreach (string[] row in rows) grid.Rows.Add(row);
            return grid;
        }

        /// <summary>
        /// Clicks Go and pumps the message loop for up to 60 seconds until label_status reads "Cmd
        /// Completed.", failing the test otherwise.
        /// </summary>
        static void Go(Form form)
        {
            Ui.Click(form, "button_move_to");
            Assert.True(Ui.WaitFor(() => Ui.Text(form, "label_status") == "Cmd Completed.", 60));
        }

        [Fact]
        public void ConnectAfterARefusalShowsStatusAndHeartbeatKeepsTheLinkGreen()
        {
            // With refusedFirst, Ui.Connect first sends while unconnected, tries a port that
            // refuses and sends again, and requires three message boxes before the real connect to
            // port 2096.
            using (Form form = Ui.ConnectLive("wms", refusedFirst: true))
            {
                Assert.True(Ui.WaitFor(() => Ui.Get<RadioButton>(form, "rb_status").BackColor == Color.Green));
                Assert.Equal("4", Ui.Text(form, "textBox_status_y"));
                Assert.Equal("0 - North", Ui.Text(form, "textBox_status_dir"));
                Assert.Equal("95 %", Ui.Text(form, "textBox_status_charge_level"));
                Assert.Equal("14", Ui.Text(form, "textBox_charging_x"));
                Assert.Equal("127.0.0.1", globals.g_user_ip);

                Ui.Get<CheckBox>(form, "checkBox1_Heartbeat").Checked = false;
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_x") == "-"));
                Assert.Equal(Color.Red, Ui.Get<RadioButton>(form, "rb_status").BackColor);
                Assert.Equal(1, Ui.CloseCountingPendingReads(form));   // the live ticks armed no reads of their own
            }
        }

        [Fact]
        public void StatusCodesOutOfRangeShowTheirRawValueAndFallbackName()
        {
            using (Form form = Connected())
            {
                // Each value lies outside the names the form knows, so each box shows the raw
                // number followed by "Invalid" or "Unknown".
                Ui.Robot.Dir = 9; Ui.Robot.Status = 7; Ui.Robot.Plate = 5; Ui.Robot.PodOrientation = 6;
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_dir") == "9 - Invalid"));
                Assert.Equal("7 - Unknown", Ui.Text(form, "textBox_status_status"));
                Assert.Equal("5 - Unknown", Ui.Text(form, "textBox_status_plate_status"));
                Assert.Equal("6 - Invalid", Ui.Text(form, "textBox_status_pod_ori"));
                // Ui.ResetRobot sets no direction, so Dir goes back to 0 here; otherwise the next
                // test's status would start at 9 instead of "0 - North".
                Ui.Robot.Dir = 0;
                form.Close();
            }
        }

        [Fact]
        public void SendLogsTheReplyAndClearEmptiesTheLog()
        {
            using (Form form = Connected())
            {
                var printed = Ui.Printed();
                // The robot logs this frame as cmd 0x2F, id 0x05, payload 01, and the form logs
                // the reply as a ">> " line of hex that begins AA FF.
                Ui.Type(form, "textBox_socket_tx", "AA2F00000000050100" + "01");
                Ui.Click(form, "button_socket_send");
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_socket_rx").Contains(">> AA FF ")));
                Assert.Contains("<< cmd 0x2F id 0x05 payload 01", printed());
                Ui.Click(form, "button_clear_textbox");
                Assert.Equal("", Ui.Text(form, "textBox_socket_rx"));
                form.Close();
            }
        }

        [Fact]
        public void RepliesBackToBackAreLoggedFromTheirOwnBytes()
        {
            // Opened without Ui.Connect, because PlayRobot connects the form to a listener the
            // test controls instead of the shared robot.
            using (Form form = Program.Forms(new[] { "wms" }).Single())
            {
                form.Show();
                using (Socket robot = Ui.PlayRobot(form))
                {
                    // TwoRepliesWhileBusy sleeps on this thread, which is the form's UI thread, so
                    // both frames arrive before the form handles either of them.
                    string[] replies = Ui.TwoRepliesWhileBusy(robot);
                    // Waits for more than two lines; then each of the first two must end with its
                    // own frame's hex and a trailing space, in the order sent.
                    Assert.True(Ui.WaitFor(() => Ui.Get<TextBox>(form, "textBox_socket_rx").Lines.Length > 2));
                    string[] lines = Ui.Get<TextBox>(form, "textBox_socket_rx").Lines;
                    Assert.EndsWith(">> " + replies[0] + " ", lines[0]);
                    Assert.EndsWith(">> " + replies[1] + " ", lines[1]);
                }
                form.Close();
            }
        }

        [Fact]
        public void DoneShowsTheStatusTheRequestBrought()
        {
            using (Form form = Connected())
            {
                // No WaitFor follows the click, so Y 7 and the bare direction "0" must already be
                // on screen when the click returns, written by the status reply itself.
                Ui.Robot.Y = 7;
                Ui.Click(form, "button_get_status");
                Assert.Equal("7", Ui.Text(form, "textBox_status_y"));
                Assert.Equal("0", Ui.Text(form, "textBox_status_dir"));
                Assert.NotEqual("Response timed out!", Ui.Text(form, "label_status"));
                form.Close();
            }
        }

        [Fact]
        public void LiftRotateAndLowerChangeThePlateAndPod()
        {
            using (Form form = Connected())
            {
                // Lifting at the start cell 14,4 sets plate status to "1 - Lifted" and the pod id
                // box to 34.
                Ui.Click(form, "button_lift_pod");
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_plate_status") == "1 - Lifted"));
                Assert.Equal("34", Ui.Text(form, "textBox_status_pod_id"));

                // Index 5 of comboBox_rotation fills textBox_rotate_pod_des with 6; the rotate
                // then takes the pod from orientation 1, set by the reset, to 2.
                Ui.Get<ComboBox>(form, "comboBox_rotation").SelectedIndex = 5;   // 90 CW
                Assert.Equal("6", Ui.Text(form, "textBox_rotate_pod_des"));
                Ui.Click(form, "button_rotate_pod");
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_pod_ori") == "2 - East"));

                Ui.Click(form, "button_drop_pod");
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_plate_status") == "0 - Lowered"));
                Assert.Equal(34u, Ui.Robot.Pods["14,4"]);
                form.Close();
            }
        }

        [Fact]
        public void ReadCameraAndPodIdFromTheCeiling()
        {
            using (Form form = Connected())
            {
                Ui.Robot.X = 15;   // pod 44 of pods.csv
                // Camera index 1 with soft decode ticked goes out as payload 04 of cmd 0x18, the
                // first line the robot prints after the click.
                Ui.Get<ComboBox>(form, "comboBox_camera").SelectedIndex = 1;
                Ui.Get<CheckBox>(form, "checkBox_softDecode").Checked = true;
                var printed = Ui.Printed();
                Ui.Click(form, "button_read_camera");
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
                Assert.Matches("<< cmd 0x18 id 0x.. payload 04", printed()[0]);   // soft ceiling

                // Changing the robot's map at 15,4 changes the id the camera reports; the pause
                // lets the form handle pending ticks before the next click.
                Ui.Robot.Pods["15,4"] = 123456;
                Ui.Pause();
                Ui.Click(form, "button_read_pod_id");
                Assert.Equal("123456", Ui.Text(form, "textBox_read_pod_id"));

                Ui.Robot.X = 14;   // no pod at 14,4: the camera reports 0x7E
                Ui.Pause();
                Ui.Click(form, "button_read_pod_id");
                Assert.Equal("failed", Ui.Text(form, "textBox_read_pod_id"));
                form.Close();
            }
        }

        [Fact]
        public void ChargingPresetsStartAndStop()
        {
            using (Form form = Connected())
            {
                Ui.Check(form, "radioButton_eil");
                Assert.Equal("138", Ui.Text(form, "textBox_charging_dist"));
                Ui.Check(form, "radioButton_aga");
                Assert.Equal("140", Ui.Text(form, "textBox_charging_dist"));

                Ui.Type(form, "textBox_charging_x", "20");
                Ui.Type(form, "textBox_charging_y", "3");
                var printed = Ui.Printed();
                Ui.Click(form, "button_begin_charging");
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
                // With X 20 and Y 3, the payload begins 14 00 00 00 and 03 00 00 00, each a
                // four-byte little-endian number, then a byte 01, then 8C 00, which is the preset
                // 140 as two little-endian bytes.
                Assert.EndsWith("payload 14 00 00 00 03 00 00 00 01 8C 00", printed()[0]);
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_status") == "1 - Charging"));

                Ui.Click(form, "button_stop_charging");
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_status") == "0 - Idle"));
                form.Close();
            }
        }

        [Fact]
        public void AlignAndRealignSendManualAdjust()
        {
            using (Form form = Connected())
            {
                Ui.Click(form, "button_align");
                Assert.Equal("SUCCESS", Ui.Text(form, "label_status"));
                var printed = Ui.Printed();
                Ui.Click(form, "button_manual_adj");
                Assert.True(Ui.WaitFor(() => printed().Any(l => l.StartsWith("<< cmd 0x30"))));
                form.Close();
            }
        }

        [Fact]
        public void RouteLiftsRotatesAndDropsOnEachPass()
        {
            using (Form form = Connected())
            {
                // Lift at 15,4, move to 15,6 and turn 90 degrees, then come back and drop;
                // txt_Repeat makes this happen twice.
                Route(form, new[] { "15", "4", "1.0", "0", "Lift POD" },
                            new[] { "15", "6", "1.5", "1", "Rotate 90" },
                            new[] { "15", "4", "1.0", "0", "Drop POD" });
                Ui.Type(form, "txt_Repeat", "2");
                var printed = Ui.Printed();
                Go(form);
                Assert.Equal("2", Ui.Text(form, "label_completed_loop"));
                Assert.Equal(new uint[] { 15, 4, 0 }, new[] { Ui.Robot.X, Ui.Robot.Y, Ui.Robot.Plate });
                Assert.Equal(3, Ui.Robot.PodOrientation);   // two 90 degree turns from North
                Assert.Equal(44u, Ui.Robot.Pods["15,4"]);
                // move to 15,6 at speed 1.5 (15 tenths), envelope 1; lift with the ceiling camera's pod id 44
                Assert.Contains("<< cmd 0x66 id", printed().First(l => l.EndsWith("payload 01 0F 00 00 00 06 00 00 00 00 0F 00 01")));
                // Each pass lifts pod 44, so two cmd 0x67 frames carry 2C 00 00 00, which is 44 in
                // four little-endian bytes.
                Assert.Equal(2, printed().Count(l => l.StartsWith("<< cmd 0x67") && l.EndsWith("payload 2C 00 00 00")));
                form.Close();
            }
        }

        [Fact]
        public void RouteWarnsOfADiagonalRowAndGoesOn()
        {
            using (Form form = Connected())
            {
                // The second row changes X and Y at once, from 14,6 to 16,7.
                Route(form, new[] { "14", "6", "1.0", "0", "None" }, new[] { "16", "7", "1.0", "0", "None" });
                var printed = Ui.Printed();
                using (Timer warnings = Ui.CloseMessageBoxes())
                {
                    Go(form);
                    Assert.Equal(3, warnings.Tag);   // the row check, the position check, the segments
                }
                // The last move frame carries only the byte 00, and the robot stays at the first
                // row's cell 14,6.
                Assert.Matches("<< cmd 0x66 id 0x.. payload 00$", printed().Last(l => l.StartsWith("<< cmd 0x66")));
                Assert.Equal(new uint[] { 14, 6 }, new[] { Ui.Robot.X, Ui.Robot.Y });
                form.Close();
            }
        }

        [Fact]
        public void ARefusedMoveOrStopEndsTheStepThatWaits()
        {
            using (Form form = Connected())
            using (Timer boxes = Ui.CloseMessageBoxes())
            {
                DataGridView grid = Route(form, new[] { "14", "5", "1.0", "0", "None" });
                // Refuse is set to 0x66, the move command seen in the printed frames; the step
                // then ends with one message box, and Y stays at 4.
                Ui.Robot.Refuse = 0x66;
                Go(form);
                Assert.Equal(1, boxes.Tag);   // Move to 14 , 5 location faild
                Assert.Equal(4u, Ui.Robot.Y);

                Ui.Robot.Refuse = null;
                Ui.Get<CheckBox>(form, "checkBox1_Heartbeat").Checked = false;   // no status frame brings the completion
                grid.Rows[0].Cells[4].Value = "Lift POD";
                // The test stops the loop while the move waits for a completion that never comes;
                // the form must still reach "Cmd Completed." within 5 seconds and skip the row's
                // lift.
                Ui.Click(form, "button_move_to");
                Ui.Pause();
                Ui.Click(form, "btn_StopTheLoop");
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "label_status") == "Cmd Completed.", 5));
                Assert.Equal(2, boxes.Tag);   // the move not completed, and no lift after Stop
                form.Close();
            }
        }

        [Fact]
        public void RouteRotateWrapsTheDirectionIntoOneToFour()
        {
            using (Form form = Connected())
            {
                Ui.Robot.PodOrientation = 3;
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "textBox_status_pod_ori") == "3 - South"));
                Route(form, new[] { "14", "4", "1.0", "0", "Rotate 90" }, new[] { "14", "4", "1.0", "0", "Rotate 180" });
                var printed = Ui.Printed();
                Go(form);
                string[] rotates = printed().Where(l => l.StartsWith("<< cmd 0x69")).ToArray();
                Assert.EndsWith("payload 04", rotates[0]);   // 3 + 1 = 4 stays 4
                Assert.EndsWith("payload 02", rotates[1]);   // 4 + 2 = 6 wraps to 2
                form.Close();
            }
        }

        [Fact]
        public void GoSavesTheRouteThatResetClearsAndLoadPreviousReadsBack()
        {
            using (Form form = Connected())
            {
                DataGridView grid = Route(form, new[] { "14", "5", "1.0", "0", "None" }, new[] { "14", "4", "2.0", "2", "None" });
                Go(form);
                // The file lands in the working directory, which Ui moves to a WiFi.Tests folder
                // in the temp path before the robot starts.
                Assert.True(File.Exists(Path.Combine(Directory.GetCurrentDirectory(), "segmnets.txt")));

                Ui.Click(form, "btn_ResetSegments");
                // Reset leaves a single row whose action is None; Load Previous then restores both
                // rows, with each row's cell values joined by commas in column order.
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("None", grid.Rows[0].Cells[4].Value);

                Ui.Click(form, "btn_LoadPre");
                Assert.Equal(new[] { "14,5,1.0,0,None", "14,4,2.0,2,None" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
                form.Close();
            }
        }

        [Fact]
        public void GoAfterResetRunsTheFilledRow()
        {
            using (Form form = Connected())
            {
                Ui.Click(form, "btn_ResetSegments");
                using (Timer boxes = Ui.CloseMessageBoxes())
                {
                    Ui.Click(form, "button_move_to");   // X and Y still empty
                    Assert.Equal(2, boxes.Tag);   // the position warning, then "Row 0  X value is not valid"
                }
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
                // Filling X and Y of the reset row is enough for Go to run it, moving the robot
                // from 14,4 to 14,5.
                grid.Rows[0].Cells[0].Value = "14";
                grid.Rows[0].Cells[1].Value = "5";
                Go(form);
                Assert.Equal(5u, Ui.Robot.Y);
                form.Close();
            }
        }

        [Fact]
        public void GridMenuAddsAboveAndBelowTheHoveredRowAndRemovesIt()
        {
            using (Form form = Connected())
            {
                DataGridView grid = Route(form, new[] { "1", "1", "2.0", "1", "Lift POD" }, new[] { "2", "2", "2.0", "1", "None" });
                ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(form, "DG_Menu");
                // mouseLocation stands for the hovered cell, and its second argument is the row
                // index, here row 1; the menu handler is invoked directly with the clicked item.
                Ui.Set(form, "mouseLocation", new DataGridViewCellEventArgs(0, 1));
                Ui.Call(form, "DG_Menu_ItemClicked", menu, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripItem>(form, "mnbtn_AddAbove")));
                Assert.Equal("Lift POD", grid.Rows[0].Cells[4].Value);
                Assert.Equal("None", grid.Rows[1].Cells[4].Value);   // the new row, just above the hovered one
                Assert.Equal("2", grid.Rows[2].Cells[0].Value);

                Ui.Set(form, "mouseLocation", new DataGridViewCellEventArgs(0, 0));
                // Add Below on row 0 puts a new row at index 1 with speed 1.0, pushing the row
                // added above down to index 2, for four rows in all.
                Ui.Call(form, "DG_Menu_ItemClicked", menu, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripItem>(form, "mnbtn_AddBelow")));
                Assert.Equal(4, grid.RowCount);
                Assert.Equal("1.0", grid.Rows[1].Cells[2].Value);
                Assert.Equal("None", grid.Rows[2].Cells[4].Value);

                Ui.Call(form, "DG_Menu_ItemClicked", menu, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripItem>(form, "mnBtn_remove")));
                Assert.Equal(3, grid.RowCount);
                form.Close();
            }
        }

        [Fact]
        public void LeavingAYCellCopiesTheSpeedOnlyWhenYChanges()
        {
            using (Form form = Connected())
            {
                DataGridView grid = Route(form, new[] { "1", "1", "2.5", "0", "None" }, new[] { "1", "1", "1.0", "0", "None" });
                grid.Rows[1].Cells[1].Value = new string('1', 1);   // the same Y, in another string object
                var leave = new DataGridViewCellEventArgs(1, 1);
                // Leaving the Y cell of row 1 with an equal value keeps its speed of 1.0, so the
                // check compares text, not string objects.
                Ui.Call(form, "dataGridView1_CellLeave", grid, leave);
                Assert.Equal("1.0", grid.Rows[1].Cells[2].Value);

                // Once Y differs, leaving the cell copies 2.5, the speed of row 0 above it.
                grid.Rows[1].Cells[1].Value = "3";
                Ui.Call(form, "dataGridView1_CellLeave", grid, leave);
                Assert.Equal("2.5", grid.Rows[1].Cells[2].Value);
                form.Close();
            }
        }
    }
}
