/*
 * User profile claims returned by Okta. The lower-case underscore names follow the claim keys, so
 * JSON binds by name, and every member except email_verified may be null.
 */
using System;

#nullable enable

namespace CloudAdminCommon.DataObjects
{
    public class OktaUserInfo
    {
        public string? sub { get; set; }
        public string? name { get; set; }
        public string? locale { get; set; }
        public string? email { get; set; }
        public Boolean email_verified { get; set; }
        public string? preferred_username { get; set; }
        public string? given_name { get; set; }
        public string? family_name { get; set; }
        public string? zoneinfo { get; set; }


    }
}
