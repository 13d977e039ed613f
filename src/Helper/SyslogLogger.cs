/*
 * Sends each log message as one UDP datagram to a syslog server, formatted in either the BSD style
 * or the RFC 5424 style chosen at construction. Host name and process id are captured once in the
 * constructor and reused for every message.
 */
using System;
using System.Net.Sockets;
using System.Text;

namespace CloudAdminCommon.Helper
{
	public class SyslogLogger
	{
		private readonly string syslogServer;
		private readonly int port;
		private readonly SyslogFacility facility;
		private readonly string hostname;
		private readonly string appName;
		private readonly string procId;
		private readonly SyslogFormat format;

		public SyslogLogger(string syslogServer, SyslogFacility facility, string appName, SyslogFormat format = SyslogFormat.RFC3164, int port = 514)
		{
			this.syslogServer = syslogServer;
			this.port = port;
			this.facility = facility;
			this.hostname = Environment.MachineName;
			this.appName = appName;
			this.procId = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
			this.format = format;
		}

		public void Log(SyslogSeverity severity, string message, string msgId = "ID0")
		{
			// The priority is facility times eight plus severity; for example, a facility value of
			// 16 with severity 3 gives 131.
			int pri = ((int)facility * 8) + (int)severity;
			string syslogMessage = format == SyslogFormat.RFC3164 ?
				BuildRfc3164(pri, message) :
				BuildRfc5424(pri, message, msgId);
			Send(syslogMessage);
		}

		private string BuildRfc3164(int pri, string message)
		{
			// The BSD form uses local time with no year, and the month abbreviation follows the
			// current culture.
			string timestamp = DateTime.Now.ToString("MMM dd HH:mm:ss");
			return $"<{pri}>{timestamp} {hostname} {appName}: {message}";
		}

		private string BuildRfc5424(int pri, string message, string msgId)
		{
			// Uses UTC with milliseconds and a literal Z; the dash after the message id is the
			// empty structured-data field.
			string timestamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
			return $"<{pri}>1 {timestamp} {hostname} {appName} {procId} {msgId} - {message}";
		}

		private void Send(string message)
		{
			// A new UdpClient is created for each message; UDP gives no delivery confirmation, so
			// Send returns without knowing whether the server got the message.
			using (UdpClient udp = new UdpClient())
			{
				byte[] bytes = Encoding.UTF8.GetBytes(message);
				udp.Send(bytes, bytes.Length, syslogServer, port);
			}
		}
	}
}
