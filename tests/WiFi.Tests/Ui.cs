using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using RobotStandIn;

namespace WiFi.Tests
{
    /// <summary>
    /// Drives the real forms as Program creates them, against one robot stand-in on 127.0.0.1.
    /// </summary>
    static class Ui
    {
        public static readonly string PodsCsv = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pods.csv");
        public static readonly Robot Robot = StartRobot();

        static Robot StartRobot()
        {
            // segmnets.txt and podAuditData.csv go to the working directory.
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "WiFi.Tests")).FullName);
            Robot robot = new Robot(PodsCsv);
            robot.Start(2096);
            return robot;
        }

        /// <summary>Puts the robot back at 14,4 with the pods of pods.csv and nothing lifted.</summary>
        public static void ResetRobot()
        {
            Robot.X = 14; Robot.Y = 4; Robot.Plate = 0; Robot.PodOnPlate = 0; Robot.PodOrientation = 1; Robot.Status = 0;
            Robot.OdsTestMode = false; Robot.Refuse = null;
            Robot.Pods.Clear();
            foreach (var pod in new Robot(PodsCsv).Pods) Robot.Pods.Add(pod.Key, pod.Value);
        }

        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Set(Form form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(form, value);
        }

        public static string Text(Form form, string name) { return Get<Control>(form, name).Text; }

        public static void Type(Form form, string name, string text) { Get<Control>(form, name).Text = text; }

        public static void Click(Form form, string name) { Get<Button>(form, name).PerformClick(); }

        public static void Check(Form form, string name) { Get<RadioButton>(form, name).Checked = true; }

        public static object Call(Form form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>Pumps the message loop until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Lets the form handle what came in, as a user's pause between clicks does.</summary>
        public static void Pause() { WaitFor(() => false, 1); }

        /// <summary>
        /// Opens the named form, types 127.0.0.1 and connects, as a user does. When asked, a Send
        /// first, a try at a port that refuses and a Send again must each show a message, and
        /// leave Connect usable.
        /// </summary>
        public static Form Connect(string name, bool refusedFirst = false)
        {
            ResetRobot();
            System.Threading.Thread.Sleep(300);   // the last form's heartbeat thread ends
            Form form = Program.Forms(new[] { name }).Single();
            form.Show();
            Type(form, "textBox_ip", "127.0.0.1");
            if (refusedFirst)
                using (Timer boxes = CloseMessageBoxes())
                {
                    Click(form, "button_socket_send");
                    Type(form, "textBox_port", RefusedPort());
                    Click(form, "button_socket_connect");
                    Click(form, "button_socket_send");
                    Xunit.Assert.Equal(3, boxes.Tag);
                }
            Type(form, "textBox_port", "2096");
            Click(form, "button_socket_connect");
            return form;
        }

        /// <summary>
        /// Connects the form to a robot that the test plays itself, on a port of its own: the
        /// returned socket sends the form only what the test gives it.
        /// </summary>
        public static Socket PlayRobot(Form form)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Type(form, "textBox_ip", "127.0.0.1");
            Type(form, "textBox_port", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            Click(form, "button_socket_connect");
            Socket robot = listener.AcceptSocket();
            listener.Stop();
            return robot;
        }

        /// <summary>
        /// The played robot sends two replies back to back while the UI thread is busy; returns
        /// them in hex, as the logs show them.
        /// </summary>
        public static string[] TwoRepliesWhileBusy(Socket robot)
        {
            byte[] first = Robot.Frame(0xFF, 1, new byte[] { 0, 1 }), second = Robot.Frame(0xFF, 2, new byte[] { 0, 2 });
            robot.Send(first);
            System.Threading.Thread.Sleep(300);
            robot.Send(second);
            System.Threading.Thread.Sleep(1500);   // time for the second to be read while the first waits
            return new[] { first, second }.Select(f => BitConverter.ToString(f).Replace("-", " ")).ToArray();
        }

        /// <summary>Sends from the played robot after a while, as the UI thread waits in a click.</summary>
        public static void SendLater(Socket robot, int milliseconds, byte[] bytes)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(_ => { System.Threading.Thread.Sleep(milliseconds); robot.Send(bytes); });
        }

        /// <summary>A port on 127.0.0.1 where nothing listens, so a connect there is refused.</summary>
        public static string RefusedPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            listener.Stop();
            return ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
        }

        /// <summary>
        /// Connects a form with a Bot Status and waits for a few live ticks, as in a user's first
        /// seconds.
        /// </summary>
        public static Form ConnectLive(string name, bool refusedFirst = false)
        {
            Form form = Connect(name, refusedFirst);
            Xunit.Assert.True(WaitFor(() => Get<ProgressBar>(form, "progressBar_status").Value >= 30));
            Xunit.Assert.Equal("14", Text(form, "textBox_status_x"));
            return form;
        }

        /// <summary>Closes each message box as it opens; the timer's Tag counts them.</summary>
        public static Timer CloseMessageBoxes()
        {
            Timer timer = new Timer { Interval = 100, Tag = 0 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    box.Close();
                    timer.Tag = (int)timer.Tag + 1;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Closes the form and counts the reads it still had pending on its socket: each ends then
        /// with an ObjectDisposedException, which the form prints.
        /// </summary>
        public static int CloseCountingPendingReads(Form form)
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                form.Close();
                System.Threading.Thread.Sleep(500);
            }
            finally { Console.SetOut(console); }
            return printed.ToString().Split(new[] { "System.ObjectDisposedException" }, StringSplitOptions.None).Length - 1;
        }

        /// <summary>Lines the stand-in printed from now on, read when the returned function is called.</summary>
        public static Func<List<string>> Printed()
        {
            int mark;
            lock (Robot.Printed) mark = Robot.Printed.Count;
            return () => { lock (Robot.Printed) return Robot.Printed.Skip(mark).ToList(); };
        }
    }
}
