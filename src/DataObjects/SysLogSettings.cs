/*
 * Syslog output settings plus a list of target servers. Equals compares the five scalar fields
 * first and then the lists: two null lists match, and a null list never matches a non-null one.
 * Otherwise the lists must have the same length and pairwise equal elements in the same order.
 * Clone is memberwise, so a clone shares its Servers list with the source.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Configuration.Provider;

namespace CloudAdminCommon.DataObjects
{
    public class SysLogSettings
    {
        /// <summary>Values of Format: through the SyslogLogging module, or RFC 3164 / 5424 datagrams.</summary>
        public enum SysLogFormats { SysLogServer, RFC3164, RFC5424 }

        public Boolean ActivateSysLog;
        /// <summary>
        /// Starts null, and Equals treats a null list and an empty list as different.
        /// </summary>
        public List<SysLogServer> Servers;
        public Boolean UseSpaces = true;
        public String Delimiter = " / ";
        public String HeaderFormat = "{ts} {host} {sev}";
        /// <summary>
        /// Held as an int; the SysLogFormats members map to 0, 1 and 2 in the order declared.
        /// </summary>
        public int Format;

        public override bool Equals(object obj)
        {
            // The as-cast gives null for null or any other type, so this one check rejects both.
            SysLogSettings compObj = obj as SysLogSettings;
            if (compObj == null) return false;
            // The scalar fields are checked first, so a mismatch there returns before the server
            // list is walked.
            if (!((compObj.ActivateSysLog == ActivateSysLog) &&
                (compObj.UseSpaces == UseSpaces) &&
                (compObj.Delimiter == Delimiter) &&
                (compObj.HeaderFormat == HeaderFormat) &&
                (compObj.Format == Format)))
                return false;
            if ((compObj.Servers == null) && (Servers == null))
                return true;
            else if ((compObj.Servers == null) && (Servers != null))
                return false;
            else if ((compObj.Servers != null) && (Servers == null))
                return false;
            else if (compObj.Servers.Count != Servers.Count)
                return false;
            else
                for (int i = 0; i < compObj.Servers.Count; i++)
                    if (!compObj.Servers[i].Equals(Servers[i]))
                        return false;
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }

    }

    public class SysLogServer
    {
        /// <summary>
        /// Server starts empty, and Port is kept as a string that defaults to "514".
        /// </summary>
        private string m_Server = string.Empty;
        private string m_Port = "514";

        public SysLogServer() { }

        public string Server
        {
            get { return m_Server; }
            set { m_Server = value; }
        }

        public string Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }
    }
}
