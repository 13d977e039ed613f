namespace CloudAdminAPI.DataObjects
{
    /// <summary>The current user's record as the data store holds it.</summary>
    public class UserItem
    {
        public UserExtension Extension { get; set; } = new UserExtension();
    }

    /// <summary>Per-user two-factor state.</summary>
    public class UserExtension
    {
        public bool Use2FA { get; set; }
        public string SecretKey { get; set; }
    }
}
