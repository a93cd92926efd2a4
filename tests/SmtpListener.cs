// A minimal SMTP server on 127.0.0.1 (a free port) for the mail tests: it answers every command with 250, keeps the
// DATA of each mail, and stops with Dispose. Reads time out after 10 s, so a broken dialogue never hangs a test.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class SmtpListener : IDisposable
{
    readonly TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
    readonly List<string> Received = new List<string>();

    public SmtpListener()
    {
        Listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public int Port { get { return ((IPEndPoint)Listener.LocalEndpoint).Port; } }

    /// <summary>The mails received so far, each as its DATA lines joined by "\n".</summary>
    public List<string> Mails { get { lock (Received) return new List<string>(Received); } }

    public void Dispose() { Listener.Stop(); }

    /// <summary>A port on 127.0.0.1 where nobody listens.</summary>
    public static int ClosedPort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    void Serve()
    {
        try
        {
            // One connection at a time, as the senders send one mail after another.
            while (true)
                using (TcpClient client = Listener.AcceptTcpClient())
                    Talk(client.GetStream());
        }
        catch (Exception) { }   // Stop ends the loop; a broken dialogue only loses its mail, and the test fails on that
    }

    void Talk(NetworkStream stream)
    {
        stream.ReadTimeout = 10000;
        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
        StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
        writer.WriteLine("220 localhost SMTP");
        for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
        {
            string cmd = line.ToUpperInvariant();
            if (cmd.StartsWith("QUIT")) { writer.WriteLine("221 Bye"); return; }
            if (cmd.StartsWith("DATA"))
            {
                writer.WriteLine("354 Ende mit <CRLF>.<CRLF>");
                StringBuilder data = new StringBuilder();
                for (string l = reader.ReadLine(); l != null && l != "."; l = reader.ReadLine()) data.Append(l).Append('\n');
                lock (Received) Received.Add(data.ToString());
            }
            writer.WriteLine("250 OK");
        }
    }
}
