namespace eltaLix.CloudAdmin.Resources.Language
{
    /// <summary>Base names of the string tables embedded in this assembly.</summary>
    internal static class ResourceNames
    {
        public const string Shared = "CloudAdminResources.Resources";
    }
}
