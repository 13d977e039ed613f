/*
 * Writes time-stamped trace lines to the configured trace file or, when no file is set and logging
 * is active, to the Windows event log. Write errors are ignored so that tracing does not disturb
 * the caller, and ClearTraceFile deletes the file.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using CloudAdminCommon.Access;

namespace CloudAdminCommon.Helper
{
	public class TraceHelper
	{
		public static void LogTraceEntry(string traceInfo)
		{
			if (!string.IsNullOrEmpty(ConfigDataAccessor.TraceFile))
			{
				try
				{
					using (StreamWriter streamWriter = new StreamWriter(ConfigDataAccessor.TraceFile, true))
					{
						// The file is opened in append mode for each entry, so earlier lines are
						// kept; the long time string carries no date.
						streamWriter.WriteLine(DateTime.Now.ToLongTimeString() + " - " + traceInfo);
					}
				}
				catch (Exception)
				{
				}
			}
			else if (ConfigDataAccessor.ActiveLogging)
			{
				try
				{
					// Writing needs the event source to exist or the right to create it; any
					// failure ends in the empty catch.
					EventLog.WriteEntry("Rocket Remote Desktop", DateTime.Now.ToLongTimeString() + " - " + traceInfo);
				}
				catch (Exception)
				{
				}
			}
		}
		public static void ClearTraceFile()
		{
			if (File.Exists(ConfigDataAccessor.TraceFile))
			{
				File.Delete(ConfigDataAccessor.TraceFile);
			}
		}
	}
}
