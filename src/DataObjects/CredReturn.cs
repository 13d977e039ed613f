/*
 * The result of a credentials request: the properties found, plus result and error texts that
 * start empty.
 */
using System;
using CloudAdminAPI;

namespace CloudAdminCommon.DataObjects
{
    public class CredReturn
    {
        public CredentialsProperties CredProps;
        public String Result = String.Empty;
        public String ErrorMessage = String.Empty;
    }
}
