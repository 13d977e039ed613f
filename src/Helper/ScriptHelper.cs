/*
 * Syslog message settings: facility codes, the two message formats, and the eight severity levels.
 */
using eltaLix2.SystemInfo;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// These are the standard syslog facility codes 0 to 23. In syslog the priority is facility
    /// times 8 plus severity, so Local0 (16) with Warning (4) gives 132.
    /// </summary>
    public enum SyslogFacility
    {
        Kernel = 0,
        User = 1,
        Mail = 2,
        Daemon = 3,
        Auth = 4,
        Syslog = 5,
        Lpr = 6,
        News = 7,
        UUCP = 8,
        Cron = 9,
        AuthPriv = 10,
        FTP = 11,
        NTP = 12,
        Audit = 13,
        Alert = 14,
        ClockDaemon = 15,
        Local0 = 16,
        Local1 = 17,
        Local2 = 18,
        Local3 = 19,
        Local4 = 20,
        Local5 = 21,
        Local6 = 22,
        Local7 = 23
    }
    public enum SyslogFormat
    {
        RFC3164, RFC5424
    }
    /// <summary>
    /// Values run from 0 (Emergency) to 7 (Debug), the standard syslog order in which lower means
    /// more severe.
    /// </summary>
    public enum SyslogSeverity
    {
        Emergency,
        Alert,
        Critical,
        Error,
        Warning,
        Notice,
        Informational,
        Debug
    }
}
