// Stand-in for SyslogLogging (the SyslogLogging library can't be had here): the syslog severities, in the global namespace LoggingModule that src imports.
namespace LoggingModule
{
    /// <summary>Syslog severity numbers (RFC 5424) of the messages LoggingModule sends.</summary>
    public enum Severity
    {
        Error = 3,
        Warn = 4,
        Info = 6
    }
}
