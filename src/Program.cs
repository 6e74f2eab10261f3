using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WiFi
{
    public static class Program
    {
        /// <summary>
        /// Runs each form named on the command line in turn (wms, pod, debug); WMS Automation
        /// when none is named. The IP typed at Connect in one pre-fills the next one's IP box.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            foreach (Form form in Forms(args))
            {
                HBThread.enable = 0;   // each form begins with the heartbeat off, as when it runs alone
                Application.Run(form);
            }
        }

        public static IEnumerable<Form> Forms(string[] args)
        {
            foreach (string name in args.Length == 0 ? new string[] { "wms" } : args)
            {
                switch (name)
                {
                    case "wms": yield return new frm_wms_automation(); break;
                    case "pod": yield return new frm_pod(); break;
                    case "debug": yield return new frm_debug(); break;
                    default: Console.WriteLine("Unknown form: " + name + " (use wms, pod or debug)"); break;
                }
            }
        }
    }
}
