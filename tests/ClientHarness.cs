using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LandeNia.Tests
{
    /// <summary>
    /// One UI thread with a message loop for all tests; the client's forms live on it.
    /// </summary>
    internal static class UiThread
    {
        private static readonly Control marshal;

        static UiThread()
        {
            Control created = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                IntPtr handle = created.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!ready.WaitOne(30000))
            {
                throw new InvalidOperationException("The UI thread did not start; is DISPLAY set?");
            }
            marshal = created;
        }

        public static T Run<T>(Func<T> function)
        {
            return (T)Wait(marshal.BeginInvoke(function));
        }

        public static void Run(Action action)
        {
            Wait(marshal.BeginInvoke(action));
        }

        /// <summary>
        /// A UI thread that does not answer fails the test rather than holding up the whole run.
        /// </summary>
        private static object Wait(IAsyncResult call)
        {
            if (!call.AsyncWaitHandle.WaitOne(30000))
            {
                throw new TimeoutException("The UI thread did not answer within 30 s.");
            }
            return marshal.EndInvoke(call);
        }
    }

    /// <summary>
    /// A client window connected over loopback to a server socket that the test drives.
    /// </summary>
    internal sealed class ClientSession : IDisposable
    {
        private readonly TcpListener listener;
        public readonly SmdClient Client;
        public Socket Server;

        public ClientSession(bool connect = true)
        {
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Client = UiThread.Run(() => { SmdClient client = new SmdClient(); client.Show(); return client; });
            if (connect)
            {
                Connect();
            }
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Connect()
        {
            Click("127.0.0.1", Port);
            System.Threading.Tasks.Task<Socket> accepted = listener.AcceptSocketAsync();
            Assert.True(accepted.Wait(5000), "the client did not connect");
            Server = accepted.Result;
            Assert.True(WaitForLog("Connection established"), "no connection");
        }

        /// <summary>
        /// Enters the host and port and presses Connect.
        /// </summary>
        public void Click(string host, int port)
        {
            UiThread.Run(() =>
            {
                Find<TextBox>(Client, "textBoxIpAddress").Text = host;
                Find<TextBox>(Client, "textBoxPortNumber").Text = port.ToString();
                Find<Button>(Client, "connectButton").PerformClick();
            });
        }

        /// <summary>
        /// Sends sample messages of the stand-in, named by their number, as the server does.
        /// </summary>
        public void Send(params string[] numbers)
        {
            foreach (string number in numbers)
            {
                SendXml(Message(number));
            }
            Settle();
        }

        /// <summary>
        /// Sends a message text under the topic that its root element names.
        /// </summary>
        public void SendXml(string text)
        {
            string topic = System.Xml.Linq.XElement.Parse(text).Attribute("Topic").Value;
            int logged = Log().Count(line => line.EndsWith(text));
            SendRaw(Frame((int)Enum.Parse(typeof(EnumTopic), topic), Encoding.Unicode.GetBytes(text)));
            // The read loop logs each message before it handles it.
            Assert.True(WaitFor(() => Log().Count(line => line.EndsWith(text)) > logged), "message not logged");
            Thread.Sleep(100);
        }

        public static string MessagesFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "messages"); }
        }

        public static string Message(string number)
        {
            return File.ReadAllText(Directory.GetFiles(MessagesFolder, number + "-*.xml").Single());
        }

        public static byte[] Frame(int topic, byte[] body)
        {
            MemoryStream message = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(message);
            writer.Write(topic);
            writer.Write(body.Length);
            writer.Write(body);
            return message.ToArray();
        }

        /// <summary>
        /// Whether the client closes its end of the connection within five seconds.
        /// </summary>
        public bool ServerSeesClose()
        {
            Server.ReceiveTimeout = 5000;
            try
            {
                return Server.Receive(new byte[1]) == 0;
            }
            catch (SocketException ex)
            {
                return ex.SocketErrorCode == SocketError.ConnectionReset;
            }
        }

        public void SendRaw(byte[] bytes)
        {
            Server.Send(bytes);
        }

        /// <summary>
        /// Waits until the UI thread has run what was posted to it so far.
        /// </summary>
        public void Settle()
        {
            Thread.Sleep(200);
            UiThread.Run(() => Application.DoEvents());
        }

        public List<string> Log()
        {
            return UiThread.Run(() => Find<ListView>(Client, "activityLogListView").Items.Cast<ListViewItem>().Select(item => item.Text).ToList());
        }

        public bool WaitForLog(string text)
        {
            return WaitFor(() => Log().Any(line => line.Contains(text)));
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            // A stopwatch, unlike the clock, does not jump when the machine's time is set.
            System.Diagnostics.Stopwatch waited = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                if (waited.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Presses a screen button of the main window and returns the screen it opens.
        /// </summary>
        public T Open<T>(string radioButton) where T : Form
        {
            UiThread.Run(() => { Find<RadioButton>(Client, radioButton).Checked = true; });
            Settle();
            return UiThread.Run(() => Application.OpenForms.OfType<T>().Last());
        }

        public string Text(Control parent, string name)
        {
            return UiThread.Run(() => Find<Control>(parent, name).Text);
        }

        /// <summary>
        /// The formatted cells of a grid, a row each.
        /// </summary>
        public List<string[]> Rows(Control parent, string grid)
        {
            return UiThread.Run(() => Find<DataGridView>(parent, grid).Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.FormattedValue)).ToArray()).ToList());
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            UiThread.Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form != Client).ToList())
                {
                    form.Close();
                }
                Client.Close();
            });
            if (Server != null)
            {
                Server.Close();
            }
            listener.Stop();
        }
    }
}
