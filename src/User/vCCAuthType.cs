namespace CloudAdminCommon.User
{
    /// <summary>
    /// How the connection authenticates: through the domain, with domain credentials, or with local
    /// credentials.
    /// </summary>
    public enum vCCAuthType { DomainIntegrated, DomainUsernamePassword, StandaloneUsernamePassword };
}
