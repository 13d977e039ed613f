/*
 * Pairs a vCCIdentity with a list of SID strings and the user's own SID, and hands the identity
 * and list to DataAccessor when InitSecurityRoles runs. The list is either supplied through a
 * constructor or built on each InitSecurityRoles call from the current Windows account. When
 * built, the user SID comes first. If permissions are activated, group SIDs follow, taken from the
 * Windows token or from an LDAP lookup of the user's memberOf groups that can follow nested
 * groups. The LDAP helpers share a case-insensitive set of added SIDs and, when nesting, a set of
 * visited group DNs to skip duplicates and cycles.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Security.Principal;
using CloudAdminCommon.Access;
using CloudAdminCommon.Helper;

namespace CloudAdminCommon.User
{
    /// <summary>
    /// only needed to implement IPrincipal Interface
    /// </summary>
    public class vCCPrincipal : IPrincipal
    {
        #region IPrincipal Members
        private vCCIdentity m_Identity;
        /// <summary>
        /// When supplied through the List constructor, this is the caller's own list object, not a
        /// copy, so changes made on either side are shared.
        /// </summary>
        private List<string> m_SIDs;
        /// <summary>
        /// Set by the constructors. InitializeSIDs does not read it and takes the user SID from the
        /// current Windows account again.
        /// </summary>
        public string UserSid = string.Empty;

        /// <summary>
        /// This is set by the SID-supplying constructors. When it is true, InitializeSIDs leaves the
        /// list as given, so the caller must supply every SID needed for access checks.
        /// </summary>
        private readonly bool m_SIDsExternallyInitialized;
        
        /// <summary>
        /// Uses the current Windows account's SID for UserSid and leaves the SID list null until
        /// InitSecurityRoles builds it.
        /// </summary>
        public vCCPrincipal(vCCIdentity identity)
        {
            InitConstructor(identity);
        }

        /// <summary>
        /// This constructor sets the external flag. InitSecurityRoles therefore keeps
        /// the SIDs copied here instead of rebuilding them from the current Windows account.
        /// </summary>
        public vCCPrincipal(vCCIdentity identity, string userSID, System.Security.Principal.IdentityReferenceCollection sids)
        {
            m_Identity = identity;
            // At construction the field is still null, so a fresh list is created and filled with
            // each SID's string form.
            if (m_SIDs == null)
                m_SIDs = new List<string>();
            else
                m_SIDs.Clear();

            foreach (var sid in sids)
            {
                m_SIDs.Add(sid.ToString());
            }

            UserSid = userSID;
            m_SIDsExternallyInitialized = true;
        }

        public vCCPrincipal(vCCIdentity identity, string userSID, List<string> sids,bool useSids = true)
        {
            m_Identity = identity;
            // If useSids is false, InitSecurityRoles rebuilds the SIDs by clearing and refilling
            // this same caller-owned list.
            m_SIDs = sids;
            UserSid = userSID;
            m_SIDsExternallyInitialized = useSids;
        }
        #endregion


        private void InitConstructor(vCCIdentity identity)
        {
            m_Identity = identity;
            UserSid = WindowsIdentity.GetCurrent().User.Value;
        }

        private void InitializeSIDs()
        {
            if (m_SIDsExternallyInitialized)
                return;


            if (m_SIDs == null)
                m_SIDs = new List<string>();
            else
                m_SIDs.Clear();
            
            // The user's own SID is always the first entry of a rebuilt list.
            m_SIDs.Add(WindowsIdentity.GetCurrent().User.ToString());

            TraceHelper.LogTraceEntry("Init User - Start");

            string usName = WindowsIdentity.GetCurrent().Name;
            // Example: "CORP\alice" gives Domain CORP and Username alice. A name without a
            // backslash gives an empty domain and the whole name. Both values are used only for
            // tracing.
            string Domain = usName.Contains("\\") ? usName.Split('\\')[0] : "";
            string Username = usName.Contains("\\") ? usName.Split('\\')[1] : usName;
            string usSid = WindowsIdentity.GetCurrent().User.Value;

            TraceHelper.LogTraceEntry("Get User details - Domain:" + Domain + " Username:" + Username);

            // With permissions off, the list holds only the user SID.
            if (ConfigDataAccessor.PermissionsSettings.ActivatePermissions)
            {

                if (ConfigDataAccessor.PermissionsSettings.UseWindowsIdentity)
                {
                    // List.Contains compares case-sensitively and skips token groups already
                    // present.
                    foreach (var item in WindowsIdentity.GetCurrent().Groups)
                    {
                        if (!m_SIDs.Contains(item.ToString()))
                        {
                            m_SIDs.Add(item.ToString());
                        }
                    }
                }
                else
                {
                    AddAllAdGroupSidsBySid(usSid, m_SIDs, ConfigDataAccessor.PermissionsSettings.NestedGroups);
                }
            }

            if (ConfigDataAccessor.ActiveLogging)
            {
                // Joins the SIDs one per line for a single trace entry.
                string fSids = string.Empty;
                foreach (string sid in m_SIDs)
                {
                    fSids += sid + Environment.NewLine;
                }

                TraceHelper.LogTraceEntry("Init User - Assigned User-SID's" + Environment.NewLine + fSids);
            }
        }


        private void AddAllAdGroupSidsBySid(string sid, List<string> sidList, bool recursive)
        {
            try
            {
                // Non-recursive runs pass null. AddGroup only reads the set when recursive and
                // adds to it through a null-conditional call.
                HashSet<string> visitedDns = recursive ? new HashSet<string>(StringComparer.OrdinalIgnoreCase) : null;
                // Seeded from the current list so that SIDs already present, such as the user SID,
                // are not added twice regardless of case.
                HashSet<string> existingSids = new HashSet<string>(sidList, StringComparer.OrdinalIgnoreCase);

                using (DirectoryEntry rootDse = new DirectoryEntry("LDAP://RootDSE"))
                {
                    // The domain's default naming context roots the search, so the user is looked
                    // up across the whole domain.
                    string defaultNamingContext = rootDse.Properties["defaultNamingContext"].Value.ToString();
                    string ldapPath = "LDAP://" + defaultNamingContext;

                    TraceHelper.LogTraceEntry("Login - start searching via LDAP");
                    using (DirectoryEntry entry = new DirectoryEntry(ldapPath))
                    using (DirectorySearcher searcher = new DirectorySearcher(entry))
                    {
                        // The filter uses the SID's S-1-... string form. An invalid SID string
                        // throws here and lands in the catch below.
                        searcher.Filter = $"(objectSid={new SecurityIdentifier(sid)})";
                        searcher.PropertiesToLoad.Add("memberOf");
                        // FindOne returns null when no object has this SID, and then no groups are
                        // added.
                        SearchResult result = searcher.FindOne();

                        if (result != null)
                        {
                            TraceHelper.LogTraceEntry("LDAP search successful");
                            foreach (var groupDn in result.Properties["memberOf"])
                            {
                                TraceHelper.LogTraceEntry("Trying Memberof " + groupDn);
                                AddGroup((string)groupDn, sidList, existingSids, visitedDns, recursive);
                            }
                        }
                        else
                        {
                            TraceHelper.LogTraceEntry("LDAP search failed");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.LogTraceEntry("Error retrieving group SIDs: " + ex.Message);

                // Any failure in the lookup falls back to the token groups. SIDs that AddGroup
                // already added before the failure stay in the list.
                foreach (var item in WindowsIdentity.GetCurrent().Groups)
                {
                    if (!m_SIDs.Contains(item.ToString()))
                    {
                        m_SIDs.Add(item.ToString());
                    }
                }
            }
        }

        private void AddGroup(string dn, List<string> sidList, HashSet<string> existingSids, HashSet<string> visitedDns, bool recursive)
        {
            // A DN seen before is skipped, which ends cycles between groups that are members of
            // each other.
            if (recursive && visitedDns.Contains(dn)) return;
            visitedDns?.Add(dn);

            try
            {
                // Any exception for one group is swallowed, so the remaining groups are still
                // processed.
                using (DirectoryEntry group = new DirectoryEntry("LDAP://" + dn))
                {
                    // Loads only the three attributes read below.
                    group.RefreshCache(new[] { "objectSid", "memberOf", "groupType" });

                    // Prüfe, ob es eine Sicherheitsgruppe ist
                    if (group.Properties["groupType"].Count > 0)
                    {
                        int groupType = (int)group.Properties["groupType"][0];
                        // The sign bit of groupType marks a security group. Groups without it
                        // return early and their parents are not followed. A group with no
                        // groupType value is treated as a security group.
                        if ((groupType & unchecked((int)0x80000000)) == 0)
                        {
                            return; // Nicht-Sicherheitsgruppe wird übersprungen
                        }
                    }

                    TraceHelper.LogTraceEntry(dn + " is security group - get SID");

                    if (group.Properties["objectSid"].Count > 0)
                    {
                        // objectSid is stored as bytes and converted to the string form used
                        // throughout the list.
                        string gsid = new SecurityIdentifier((byte[])group.Properties["objectSid"][0], 0).ToString();
                        TraceHelper.LogTraceEntry("SID added - " + gsid);

                        if (!existingSids.Contains(gsid))
                        {
                            sidList.Add(gsid);
                            existingSids.Add(gsid);
                        }
                    }

                    if (recursive)
                    {
                        // Walks upward through the groups this group belongs to, sharing both sets
                        // across calls.
                        foreach (var parent in group.Properties["memberOf"])
                        {
                            TraceHelper.LogTraceEntry("Run recursive call for " + parent);
                            AddGroup((string)parent, sidList, existingSids, visitedDns, recursive);
                        }
                    }
                }
            }
            catch
            {
                // Unvollständige Gruppen ohne SID überspringen
            }
        }


        /// <summary>
        /// Each call rebuilds the SID list, unless the SIDs were supplied externally, and then
        /// passes the identity and list to DataAccessor.
        /// </summary>
        public void InitSecurityRoles()
        {
            InitializeSIDs();

            DataAccessor.InitializeUserSecurity(m_Identity, m_SIDs);
        }

        #region IPrincipal Members

        /// <summary>
        /// Only needed to implement IPrincipal interface
        /// </summary>
        public System.Security.Principal.IIdentity Identity
        {
            get
            {
                // Returns the concrete vCCIdentity given to the constructor.
                return m_Identity;
            }
        }

        /// <summary>
        /// Not for Publicuse
        /// </summary>
        /// <param name="role"></param>
        /// <returns></returns>
        public bool IsInRole(string role)
        {
            return true;
        }

        #endregion

    }
}
