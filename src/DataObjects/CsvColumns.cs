/*
 * Defines string constants naming columns for connection, folder, RDP and credential fields; each
 * value spells out its own constant name.
 */
namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Being const, the values are copied into every calling assembly at compile time, so changing
    /// one means rebuilding each assembly that uses it.
    /// </summary>
    public class CsvColumns
    {
        /// <summary>
        /// Connection columns: identity, descriptive text, addressing, protocol and three custom
        /// values.
        /// </summary>
        public const string ConnectionId = "ConnectionId";
        public const string ConnectionName = "ConnectionName";
        public const string ConnectionDescription = "ConnectionDescription";
        public const string ConnectionDestination = "ConnectionDestination";
        public const string ConnectionExternalId = "ConnectionExternalId";
        public const string ConnectionImageId = "ConnectionImageId";
        public const string ConnectionPort = "ConnectionPort";
        public const string ConnectionUrl = "ConnectionUrl";
        public const string ConnectionProtocol = "ConnectionProtocol";
        public const string ConnectionMACAddress = "ConnectionMACAddress";
        public const string ConnectionIpAddress = "ConnectionIpAddress";
        public const string ConnectionCustom1 = "ConnectionCustom1";
        public const string ConnectionCustom2 = "ConnectionCustom2";
        public const string ConnectionCustom3 = "ConnectionCustom3";
        /// <summary>
        /// Folder columns, by id or by name.
        /// </summary>
        public const string FolderId = "FolderId";
        public const string FolderName = "FolderName";
        /// <summary>
        /// RDP columns for the start program, executable path and start folder.
        /// </summary>
        public const string RdpStartProgram = "RdpStartProgram";
        public const string RdpExecutablePath = "RdpExecutablePath";
        public const string RdpStartFolder = "RdpStartFolder";
        /// <summary>
        /// Credential columns: name, description, external id, user name, domain and password.
        /// </summary>
        public const string CredentialName = "CredentialName";
        public const string CredentialDescription = "CredentialDescription";
        public const string CredentialExternalId = "CredentialExternalId";
        public const string CredentialUsername = "CredentialUsername";
        public const string CredentialDomain = "CredentialDomain";
        public const string CredentialPassword = "CredentialPassword";
    }
}
