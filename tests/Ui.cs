// Test helpers: a printer stand-in per test, and clicks on the real forms that read and close
// every message box they show.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrinterStandIn;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PrintTestDemo.Tests
{
    static class Ui
    {
        /// <summary>Starts a printer stand-in on port with its own empty output folder.</summary>
        public static Printer StartPrinter(int port, int status = 0)
        {
            string folder = Path.Combine(Path.GetTempPath(), "printed-" + Guid.NewGuid());
            var printer = new Printer(port, status, folder);
            printer.Start();
            return printer;
        }

        public static string[] Labels(Printer printer)
        {
            string folder = (string)typeof(Printer).GetField("folder", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(printer);
            return Directory.Exists(folder) ? Directory.GetFiles(folder).OrderBy(f => f).Select(File.ReadAllText).ToArray() : new string[0];
        }

        /// <summary>The printer printed labels labels, one copy each, the last holding printed.</summary>
        public static void AssertPrinted(Printer printer, int labels, string printed)
        {
            string[] printedLabels = Labels(printer);
            Xunit.Assert.Equal(labels, printedLabels.Length);
            Xunit.Assert.StartsWith("copies\t1\n", printedLabels.Last());
            Xunit.Assert.Contains(printed, printedLabels.Last());
        }

        /// <summary>Creates the form, shows it, runs act on it and returns the message boxes it showed.</summary>
        public static List<string> Run(Func<Form> create, Action<Form> act)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            var messages = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Form form = create();
                    form.Show();
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                            box.Close();
                        }
                    };
                    timer.Start();
                    act(form);
                    timer.Stop();
                    form.Close();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw error;
            return messages;
        }

        public static List<string> Click(Func<Form> create, string button) =>
            Run(create, form => ((Button)form.Controls[button]).PerformClick());
    }
}
