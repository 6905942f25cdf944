// STAND-IN: not the conference server. The real server commands the microphones and voting
// units of a hall and is not rebuilt here; this console program only lets the client run. It
// listens on 127.0.0.1:PORT, takes one client, and sends it message files: first each FILE named
// on its command line, in order, then each file path typed on its standard input, one a line,
// until that input ends. Each message goes out as the client's read loop reads it: 4 bytes
// topic (the EnumTopic value that the root element's Topic attribute names) and 4 bytes body
// length in bytes, both little-endian Int32, then the file's text as UTF-16LE.
//
//   mono ServerStandIn.exe PORT [FILE...]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;

namespace LandeNia.Stubs
{
    static class ServerStandIn
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono ServerStandIn.exe PORT [FILE...]");
                return 2;
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + args[0]);
            using (TcpClient client = listener.AcceptTcpClient())
            {
                listener.Stop();
                Console.WriteLine("client connected");
                NetworkStream stream = client.GetStream();
                try
                {
                    for (int i = 1; i < args.Length; i++)
                    {
                        Send(stream, args[i]);
                    }
                    string line;
                    while ((line = Console.ReadLine()) != null)
                    {
                        if (line.Trim().Length > 0)
                        {
                            Send(stream, line.Trim());
                        }
                    }
                }
                catch (IOException ex)
                {
                    Console.WriteLine("connection closed: " + ex.Message);
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Sends one message file; a file that cannot be read is reported and skipped.
        /// </summary>
        static void Send(NetworkStream stream, string path)
        {
            string text;
            EnumTopic topic;
            try
            {
                text = File.ReadAllText(path);
                XmlDocument document = new XmlDocument();
                document.LoadXml(text);
                topic = (EnumTopic)Enum.Parse(typeof(EnumTopic), document.DocumentElement.GetAttribute("Topic"));
            }
            catch (Exception ex) when (ex is IOException || ex is XmlException || ex is ArgumentException || ex is UnauthorizedAccessException)
            {
                Console.WriteLine("not sent: " + path + ": " + ex.Message);
                return;
            }
            byte[] body = Encoding.Unicode.GetBytes(text);
            MemoryStream message = new MemoryStream();
            // BinaryWriter writes integers little-endian whatever the machine's byte order.
            BinaryWriter writer = new BinaryWriter(message);
            writer.Write((int)topic);
            writer.Write(body.Length);
            writer.Write(body);
            writer.Flush();
            stream.Write(message.GetBuffer(), 0, (int)message.Length);
            Console.WriteLine("sent " + Path.GetFileName(path) + " (" + topic + ", " + body.Length + " bytes)");
        }
    }
}
