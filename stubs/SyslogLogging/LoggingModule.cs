// Stand-in for SyslogLogging (the SyslogLogging library can't be had here): a logger that sends each message as a syslog datagram over UDP to every configured server.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using Severity = global::LoggingModule.Severity;

namespace SyslogLogging
{
    public class SyslogServer
    {
        public SyslogServer(string hostname, int port)
        {
            Hostname = hostname;
            Port = port;
        }

        internal string Hostname { get; }
        internal int Port { get; }
    }

    public class LoggingSettings
    {
        /// <summary>Header put before each message: {ts} is the local time, {host} this machine's name, {sev} the severity.</summary>
        public string HeaderFormat { get; set; } = "{ts} {host} {sev}";
    }

    public class LoggingModule
    {
        private const int UserFacility = 1;
        private readonly List<SyslogServer> servers;
        private readonly bool enableConsole;
        private readonly UdpClient udp = new UdpClient();

        /// <summary>Logs to the servers, and also to the console when enableConsole is set.</summary>
        public LoggingModule(List<SyslogServer> servers, bool enableConsole)
        {
            this.servers = servers;
            this.enableConsole = enableConsole;
        }

        public LoggingSettings Settings { get; set; } = new LoggingSettings();

        public void Error(string msg) => Log(Severity.Error, msg);
        public void Warn(string msg) => Log(Severity.Warn, msg);
        public void Info(string msg) => Log(Severity.Info, msg);

        /// <summary>Sends "&lt;PRI&gt;header message", PRI being facility * 8 + severity; a failed send throws.</summary>
        private void Log(Severity severity, string msg)
        {
            string header = (Settings.HeaderFormat ?? string.Empty)
                .Replace("{ts}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))
                .Replace("{host}", Environment.MachineName)
                .Replace("{sev}", severity.ToString());
            string line = header.Length > 0 ? header + " " + msg : msg;
            if (enableConsole) Console.WriteLine(line);

            byte[] data = Encoding.UTF8.GetBytes("<" + (UserFacility * 8 + (int)severity) + ">" + line);
            foreach (SyslogServer server in servers)
            {
                udp.Send(data, data.Length, server.Hostname, server.Port);
            }
        }
    }
}
