// Stand-in for the label printer itself (a device): Printer.exe [port] [status] listens on
// 127.0.0.1 (default port 9100, status 0 = ready) for the command lines of the SDK stand-in
// (stubs/PrintLab.cs). On a print command it writes the label (the commands since the buffer was
// cleared, with the copy count) to a numbered text file in printed/ and prints one line per label.
// It answers status requests with its status ("W10" and two digits) and holds one RFID tag in its
// encoder: UHF areas, HF blocks and an HF UID made at start, so a read after a write returns what
// was written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStandIn
{
    public class Printer
    {
        readonly TcpListener listener;
        readonly string folder;
        readonly List<string> label = new List<string>();
        // UHF tag areas as writes name them (1 is EPC); reads name the EPC area 2.
        readonly Dictionary<int, string> uhfAreas = new Dictionary<int, string> { { 1, "000000000000000000000000" } };
        readonly SortedDictionary<int, string> hfBlocks = new SortedDictionary<int, string>();
        int printed;

        public int Status { get; set; }
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
        public string HfUid { get; } = "E004" + new Random().Next().ToString("X8") + "0001";

        public Printer(int port, int status, string folder)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            Status = status;
            this.folder = folder;
        }

        public static void Main(string[] args)
        {
            var printer = new Printer(args.Length > 0 ? int.Parse(args[0]) : 9100, args.Length > 1 ? int.Parse(args[1]) : 0, "printed");
            printer.Start();
            Console.WriteLine("Printer stand-in listening on 127.0.0.1:" + printer.Port + ", status " + printer.Status);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Stop();

        void Serve(TcpClient client)
        {
            try
            {
                Talk(client);
            }
            catch (IOException)
            {
            }
        }

        void Talk(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream(), new UTF8Encoding(false)))
            using (var writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" })
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string reply = Execute(line);
                    if (reply != null)
                        writer.WriteLine(reply);
                }
            }
        }

        /// <summary>Runs one command line; returns the reply line, or null for commands that have none.</summary>
        string Execute(string line)
        {
            string[] args = line.Split('\t');
            lock (label)
                switch (args[0])
                {
                    case "PTK_ClearBuffer":
                        label.Clear();
                        return null;
                    case "PTK_FeedBack":
                        return StatusText();
                    case "PTK_ReadRFIDLabelData":
                        return TagData(int.Parse(args[1]));
                    case "PTK_ReadHFLabeUID":
                        return HfUid;
                    case "PTK_PrintLabel":
                        Print(int.Parse(args[2]));
                        return null;
                    case "PTK_PrintLabelFeedback":
                        Print(1);
                        return StatusText();
                    case "PTK_RFIDEndPrintLabel":
                        Print(1);
                        return (label.Exists(c => c.StartsWith("PTK_SetHFRFID")) ? string.Concat(hfBlocks.Values) : TagData(int.Parse(args[1])))
                            + "\t" + StatusText();
                    default:
                        label.Add(line);
                        return null;
                }
        }

        string StatusText() => "W10" + Status.ToString("00");

        string TagData(int area) => uhfAreas.TryGetValue(area == 2 ? 1 : area, out string data) ? data : "";

        /// <summary>Writes the tag as the label's RFID commands say, then the label to a numbered file.</summary>
        void Print(int copies)
        {
            foreach (string command in label)
            {
                string[] args = command.Split('\t');
                if (args[0] == "PTK_RWRFIDLabel" && args[1] == "1")
                    uhfAreas[int.Parse(args[5])] = args[6];
                else if (args[0] == "PTK_RWRFIDLabel_MultiChip" && args[1] == "1")
                    uhfAreas[int.Parse(args[5])] = args[7];
                else if (args[0] == "PTK_RWHFLabel" && args[1] == "W")
                    hfBlocks[int.Parse(args[2])] = args[4];
            }
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, (++printed).ToString("0000") + ".txt");
            File.WriteAllText(file, "copies\t" + copies + "\n" + string.Join("\n", label) + "\n");
            Console.WriteLine("Printed " + file + " (" + copies + " copies, " + label.Count + " commands)");
        }
    }
}
