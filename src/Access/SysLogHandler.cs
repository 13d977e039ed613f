/*
 * Sends a log line to the configured syslog servers when syslog is active. In the SysLogServer
 * format it builds a server list and one LoggingModule on first use and keeps both in static
 * fields. Send failures in that format go to the Windows event log. The RFC formats log through a
 * SyslogLogger built per server.
 */
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CommonHelper.Helper;
using System;
using System.Collections.Generic;
using SyslogLogging;

namespace CloudAdminCommon.Access
{
    internal class SysLogHandler
    {
        /// <summary>
        /// Filled once, from the servers configured at the first SysLogServer-format call, and
        /// reused afterwards; later changes to the server list are not picked up.
        /// </summary>
        private static List<SyslogServer> SysLogServers;
        private static SyslogLogging.LoggingModule SysLogModule;

        public enum SysLogTypes
        {
            Info,
            Warning,
            Error
        }

        public static void AddLog(SysLogTypes type, String text)
        {
            SysLogSettings settings = ConfigDataAccessor.SysLogSettings;
            // Does nothing when syslog is off or no server is configured; the settings object
            // itself is read without a null check.
            if (settings.ActivateSysLog && settings.Servers != null && settings.Servers.Count > 0)
            {
                if (settings.Format == (int)SysLogSettings.SysLogFormats.SysLogServer)
                {
                    if (SysLogServers == null)
                    {
                        SysLogServers = new List<SyslogServer>();
                        foreach (CloudAdminCommon.DataObjects.SysLogServer server in settings.Servers)
                        {
                            int port = 514;
                            // The 514 default is replaced by the configured port; Convert.ToInt32
                            // throws on a non-numeric port, and since this is outside the try
                            // below, that exception reaches the caller.
                            port = Convert.ToInt32(server.Port);
                            SysLogServers.Add(new SyslogServer(server.Server, port));
                        }
                    }

                    if (SysLogModule == null)
                    {
                        SysLogModule = new SyslogLogging.LoggingModule(SysLogServers, true);
                    }

                    try
                    {
                        // The header format is copied from the current settings on every call, so
                        // it follows setting changes even though the module is cached.
                        SysLogModule.Settings.HeaderFormat = ConfigDataAccessor.SysLogSettings.HeaderFormat;
                        if (type == SysLogTypes.Error)
                        {
                            SysLogModule.Error(text);
                        }
                        else if (type == SysLogTypes.Warning)
                        {
                            SysLogModule.Warn(text);
                        }
                        else if (type == SysLogTypes.Info)
                        {
                            SysLogModule.Info(text);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logging failures are written to the Windows event log with their message
                        // and stack trace; if that write fails too, the error is dropped.
                        try
                        {
                            System.Diagnostics.EventLog.WriteEntry("Rocket Remote Desktop",
                                "Error on sending SysLog-Server request" + System.Environment.NewLine +
                                ex.Message + System.Environment.NewLine +
                                ex.StackTrace,
                                System.Diagnostics.EventLogEntryType.Error);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    // In the RFC formats a new logger is created for each server on every call; it
                    // sends to the server's port with the severity of the type.
                    SyslogSeverity severity = type == SysLogTypes.Error ? SyslogSeverity.Error
                        : type == SysLogTypes.Warning ? SyslogSeverity.Warning : SyslogSeverity.Informational;
                    foreach (CloudAdminCommon.DataObjects.SysLogServer server in settings.Servers)
                    {
                        // Only the RFC 3164 and RFC 5424 formats log here; any other format value
                        // reaches this loop and sends nothing.
                        if (settings.Format == (int)SysLogSettings.SysLogFormats.RFC3164)
                        {
                            SyslogLogger logger = new SyslogLogger(server.Server,
                            CloudAdminCommon.Helper.SyslogFacility.Syslog,
                            "RocketRemoteDesktop",
                            CloudAdminCommon.Helper.SyslogFormat.RFC3164, Convert.ToInt32(server.Port));
                            // No try surrounds these sends, so an exception from a logger
                            // propagates to the caller, unlike in the SysLogServer branch.
                            logger.Log(severity, text, "ID0");
                        }

                        if (settings.Format == (int)SysLogSettings.SysLogFormats.RFC5424)
                        {
                            SyslogLogger logger = new SyslogLogger(server.Server,
                            CloudAdminCommon.Helper.SyslogFacility.Syslog,
                            "RocketRemoteDesktop",
                            CloudAdminCommon.Helper.SyslogFormat.RFC5424, Convert.ToInt32(server.Port));
                            logger.Log(severity, text, "ID0");
                        }
                    }
                }
            }
        }
    }
}
