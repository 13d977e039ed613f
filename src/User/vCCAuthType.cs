namespace CloudAdminCommon.User
{
    /// <summary>
    /// How the connection authenticates: through the domain, with domain credentials, or with local
    /// credentials.
    /// Each value's name becomes the identity's AuthenticationType string through ToString, so
    /// renaming a value changes that string.
    /// </summary>
    public enum vCCAuthType { DomainIntegrated, DomainUsernamePassword, StandaloneUsernamePassword };
}
