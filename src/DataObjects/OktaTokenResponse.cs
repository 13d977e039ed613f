/*
 * A token response whose snake_case property names match its JSON keys, so name-based
 * deserialization fills them without any mapping.
 */
#nullable enable

namespace CloudAdminCommon.DataObjects
{
    public class OktaTokenResponse
    {
        public string? token_type { get; set; }
        public int expires_in { get; set; }
        public string? access_token { get; set; }
        public string? scope { get; set; }
        public string? id_token { get; set; }
    }
}
