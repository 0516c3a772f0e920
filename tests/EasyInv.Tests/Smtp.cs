using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EasyInv.Tests
{
    /// <summary>
    /// Debian's aiosmtpd on a free loopback port: the SMTP server that the email jobs talk to.
    /// It prints every message it receives, and Received collects that output.
    /// </summary>
    public class Smtp : IDisposable
    {
        public int Port;
        readonly Process Server;
        readonly StringBuilder Output = new StringBuilder();

        public Smtp()
        {
            TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            Port = ((IPEndPoint)Probe.LocalEndpoint).Port;
            Probe.Stop();

            Server = new Process();
            Server.StartInfo = new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            Server.OutputDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
            Server.Start();
            Server.BeginOutputReadLine();

            // Wait until it takes connections
            for (int Tries = 0; ; Tries++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); break; }
                catch (SocketException) { if (Tries > 50) throw; Thread.Sleep(100); }
            }
        }

        /// <summary>What the server has printed, once a whole message has come in.</summary>
        public string Received()
        {
            for (int Tries = 0; Tries < 50; Tries++)
            {
                lock (Output)
                    if (Output.ToString().Contains("END MESSAGE"))
                        return Output.ToString();
                Thread.Sleep(100);
            }
            return Output.ToString();
        }

        public void Dispose()
        {
            try { Server.Kill(); } catch (InvalidOperationException) { }
            Server.Dispose();
        }
    }
}
