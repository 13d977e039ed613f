/*
 * Expands %...% placeholders in a text from a connection, its credentials, its parent folder, the
 * current user and machine, configured custom variables and process-wide extra values. ParseArgs
 * loads the connection data, then passes the text through ReplaceEx once per placeholder, each
 * call matching case-insensitively on the output of the previous one. The static dictionaries hold
 * the extra variables and their defaults, which are set through the public helpers and applied at
 * the end of every ParseArgs call. Defaults are merged into the variable dictionary at that point
 * and stay there.
 */
using System;
using System.Collections.Generic;
using CommonHelper.Helper;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.User;
using CloudAdminDataAccess;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using prileno.vSIT2;

namespace CloudAdminCommon.Helper
{
    public class VariableParser
    {
        /// <summary>
        /// Central collection of additional vars to be replaced in any string afterwards...
        /// </summary>
        private static Dictionary<string, string> m_AdditionalVars = new Dictionary<string, string>();
        /// <summary>
        /// Defaults for extra variables. ParseArgs copies any name missing from the variable
        /// dictionary into it, so a default becomes a stored value after the first call and lasts
        /// until ClearAdditionalVars.
        /// </summary>
        private static Dictionary<string, string> m_AdditionalVarsDefaultVal = new Dictionary<string, string>();

        /// <summary>
        /// Sets the default value for a parameter in case it is not set/overwritten in the call...
        /// </summary>
        public static void SetAdditionalVarDefaultValue(String name, String val)
        {
            if (m_AdditionalVarsDefaultVal.ContainsKey(name))
            {
                m_AdditionalVarsDefaultVal[name] = val;
            }
            else
            {
                m_AdditionalVarsDefaultVal.Add(name, val);
            }
        }

        /// <summary>
        /// Keys are used as the literal search text, so a caller must include any % delimiters in
        /// the name. Matching is case-insensitive, so names that differ only in case are separate
        /// entries here but hit the same text.
        /// </summary>
        public static void AddAdditionalVar(String name, String val)
        {
            if (m_AdditionalVars.ContainsKey(name))
            {
                m_AdditionalVars[name] = val;
            }
            else
            {
                m_AdditionalVars.Add(name, val);
            }
        }

        /// <summary>
        /// Removing a name that also has a default lasts only until the next ParseArgs, which adds
        /// the default back.
        /// </summary>
        public static void RemoveAdditionalVar(String name)
        {
            if  (m_AdditionalVars.ContainsKey(name))
            {
                m_AdditionalVars.Remove(name);
            }
        }

        /// <summary>
        /// Clears only the set values; defaults remain and are copied back in on the next
        /// ParseArgs.
        /// </summary>
        public static void ClearAdditionalVars()
        {
            m_AdditionalVars.Clear();
        }

        /// <summary>
        /// The placeholder texts that ParseArgs substitutes. They are mutable public static fields,
        /// so assigning one changes which text is matched everywhere.
        /// </summary>
        public class Vars
        {
            public static String Name = "%Name%";
            public static String ComputerName = "%ComputerName%";
            public static String Destination = "%Destination%";
            public static String IpAddress = "%IpAddress%";
            public static String Protocol = "%Protocol%";
            public static String ExternalId = "%ExternalId%";

            public static String Port = "%Port%";
            public static String RdpPort = "%RdpPort%";
            public static String IcaPort = "%IcaPort%";
            public static String VncPort = "%VncPort%";
            public static String SshPort = "%SshPort%";
            public static String TelnetPort = "%TelnetPort%";
            public static String ExtAppPort = "%ExtAppPort%";

            public static String Username = "%Username%";
            public static String Password = "%Password%";
            public static String Domain = "%Domain%";
            public static String CredentialsDescription = "%CredentialsDescription%";

            public static String WindowsUsername = "%WindowsUsername%";
            public static String WindowsDomain = "%WindowsDomain%";
            public static String LocalUsername = "%LocalUsername%";
            public static String LocalDomain = "%LocalDomain%";
            public static String LocalComputerName = "%LocalComputerName%";

            public static String Description = "%Description%";
            public static String MacAddress = "%MacAddress%";
            public static String WebUrl = "%WebUrl%";

            public static String Custom1 = "%Custom1%";
            public static String Custom2 = "%Custom2%";
            public static String Custom3 = "%Custom3%";

            public static String CustomCred1 = "%CustomCred1%";
            public static String CustomCred2 = "%CustomCred2%";
            public static String CustomCred3 = "%CustomCred3%";

            public static String ConnectionFolderName = "%ConnectionFolderName%";
            public static String ConnectionFolderDescription = "%ConnectionFolderDescription%";
        }

        /// <summary>
        /// Passes no credentials and no connection object, so the connection is loaded by id and
        /// the credentials come from its credential reference.
        /// </summary>
        public static String ParseArgs(String args, Guid connId)
        {
            return ParseArgs(args, connId, null, null);
        }

        /// <summary>
        /// For any id other than the quick-connect id, the main overload reloads the connection by
        /// id and drops the passed object; the passed credentials are kept either way.
        /// </summary>
        public static String ParseArgs(String args, ConnectionParameter connParams)
        {
            return ParseArgs(args, connParams.BaseItem.ItemId, connParams.CredentialsParameter, connParams);
        }

        public static String ParseArgs(String args, Guid connId, CredentialsParameter credParams, ConnectionParameter connParams = null)
        {
            // Null and empty input both return an empty string before any lookup.
            if (String.IsNullOrEmpty(args)) return string.Empty;

            String ret = args;

            if (!Guid.Empty.Equals(connId))
            {
                // Quick-connect has no stored item, so only in that case is the caller's object
                // used as given and no parent folder is read.
                if (!connId.Equals(GlobalIds.ID_FOR_QUICKCONNECT))
                {
                    connParams = StandardItemHelper.GetConnection(connId, true);
                }
                // When no connection is found, the text is returned exactly as given, without
                // custom, local or extra variables applied.
                if (connParams == null) return args;

                IBaseItem containerItem = null;

                if (!connId.Equals(GlobalIds.ID_FOR_QUICKCONNECT))
                {
                    containerItem = DataAccessor.BaseItemGet(connParams.BaseItem.ParentItemId);
                }

                // Credentials passed in take precedence. Otherwise they are loaded from the
                // connection's credential reference, and a failed lookup leaves them null, so the
                // credential placeholders are blanked below.
                if (credParams == null && connParams.ConnectionCredentialsProperties != null)
                {
                    try
                    {
                        credParams = StandardItemHelper.GetCredentials(connParams.ConnectionCredentialsProperties.CredentialsId);
                    }
                    catch (Exception) { }
                }

                // %ComputerName% and %Destination% both take the destination value; null values
                // become empty text through ReplaceEx.
                ret = ReplaceEx(ret, Vars.Name, connParams.BaseItem.Text);
                ret = ReplaceEx(ret, Vars.ComputerName, connParams.ConnectionProperties.Destination);
                ret = ReplaceEx(ret, Vars.Destination, connParams.ConnectionProperties.Destination);
                ret = ReplaceEx(ret, Vars.IpAddress, connParams.ConnectionProperties.IpAddress);
                ret = ReplaceEx(ret, Vars.Protocol, connParams.ConnectionProperties.Protocol.ToString());
                ret = ReplaceEx(ret, Vars.ExternalId, connParams.BaseItem.ExternalId);
                // The Windows domain and user name are split by DomainUserHelper from the name of
                // the current Windows identity.
                ret = ReplaceEx(ret, Vars.WindowsDomain, DomainUserHelper.GetDomainFromDomainUsername(System.Security.Principal.WindowsIdentity.GetCurrent().Name));
                ret = ReplaceEx(ret, Vars.WindowsUsername, DomainUserHelper.GetUsernameFromDomainUsername(System.Security.Principal.WindowsIdentity.GetCurrent().Name));
                ret = ReplaceEx(ret, Vars.Custom1, connParams.ConnectionProperties.Custom1);
                ret = ReplaceEx(ret, Vars.Custom2, connParams.ConnectionProperties.Custom2);
                ret = ReplaceEx(ret, Vars.Custom3, connParams.ConnectionProperties.Custom3);

                // %Port% resolves the port for the connection's own protocol, while the named
                // variants always ask for one fixed protocol, so a text can refer to another
                // protocol's port.
                ret = ReplaceEx(ret, Vars.Port, PlugInAccessor.GetConnectionPort(connParams.Properties, connParams.ConnectionProperties.Protocol));
                ret = ReplaceEx(ret, Vars.RdpPort, PlugInAccessor.GetConnectionPort(connParams.Properties, ConnectionProtocols.Rdp));
                ret = ReplaceEx(ret, Vars.IcaPort, PlugInAccessor.GetConnectionPort(connParams.Properties, ConnectionProtocols.Ica));
                ret = ReplaceEx(ret, Vars.VncPort, PlugInAccessor.GetConnectionPort(connParams.Properties, ConnectionProtocols.Vnc));
                ret = ReplaceEx(ret, Vars.SshPort, PlugInAccessor.GetConnectionPort(connParams.Properties, ConnectionProtocols.Ssh));
                ret = ReplaceEx(ret, Vars.TelnetPort, PlugInAccessor.GetConnectionPort(connParams.Properties, ConnectionProtocols.Telnet));
                // The external-application port is blank when those properties are absent.
                ret = ReplaceEx(ret, Vars.ExtAppPort, connParams.ConnectionExtAppProperties != null ? connParams.ConnectionExtAppProperties.Port.ToString() : string.Empty); 

                if (credParams != null && credParams.CredentialsProperties != null)
                {
                    ret = ReplaceEx(ret, Vars.Username, credParams.CredentialsProperties.Username);

                    // A null stored password gives empty text. A private credential is turned into
                    // clear text. A shared one is turned into clear text only when the permission
                    // setting allows parsing public passwords, and gives empty text otherwise.
                    if(credParams.CredentialsProperties.Password == null)
                    {
                        ret = ReplaceEx(ret, Vars.Password, string.Empty);
                    }
                    else if (credParams.BaseItem.Private)
                    {
                        ret = ReplaceEx(ret, Vars.Password, prileno.vSIT2.vSecureIT2.GetClearTextPassword(credParams.CredentialsProperties.Password));

                    }
                    else
                    {
                        if (ConfigDataAccessor.PermissionsSettings.AllowParsingPublicPwd)
                        {
                            ret = ReplaceEx(ret, Vars.Password, prileno.vSIT2.vSecureIT2.GetClearTextPassword(credParams.CredentialsProperties.Password));
                        }
                        else
                        {
                            ret = ReplaceEx(ret, Vars.Password, string.Empty);
                        }
                    }
                    ret = ReplaceEx(ret, Vars.Domain, credParams.CredentialsProperties.Domain);
                    ret = ReplaceEx(ret, Vars.CredentialsDescription, credParams.BaseItem.Description);

                    ret = ReplaceEx(ret, Vars.CustomCred1, credParams.CredentialsProperties.Custom1);
                    ret = ReplaceEx(ret, Vars.CustomCred2, credParams.CredentialsProperties.Custom2);
                    ret = ReplaceEx(ret, Vars.CustomCred3, credParams.CredentialsProperties.Custom3);
                }
                else
                {
                    // Without usable credentials every credential placeholder is cleared, so none
                    // is left as raw text.
                    ret = ReplaceEx(ret, Vars.Username, string.Empty);
                    ret = ReplaceEx(ret, Vars.Password, string.Empty);
                    ret = ReplaceEx(ret, Vars.Domain, string.Empty);
                    ret = ReplaceEx(ret, Vars.CredentialsDescription, string.Empty);

                    ret = ReplaceEx(ret, Vars.CustomCred1, string.Empty);
                    ret = ReplaceEx(ret, Vars.CustomCred2, string.Empty);
                    ret = ReplaceEx(ret, Vars.CustomCred3, string.Empty);
                }

                // The folder placeholders are blank for quick-connect and when the parent item is
                // not found.
                if (containerItem != null)
                {
                    ret = ReplaceEx(ret, Vars.ConnectionFolderName, containerItem.Text);
                    ret = ReplaceEx(ret, Vars.ConnectionFolderDescription, containerItem.Description);
                }
                else
                {
                    ret = ReplaceEx(ret, Vars.ConnectionFolderName, string.Empty);
                    ret = ReplaceEx(ret, Vars.ConnectionFolderDescription, string.Empty);
                }

                ret = ReplaceEx(ret, Vars.Description, connParams.BaseItem.Description);
                ret = ReplaceEx(ret, Vars.MacAddress, connParams.ConnectionProperties.MacAddress);
                ret = ReplaceEx(ret, Vars.WebUrl, connParams.ConnectionProperties.Url);
            }
            else
            {
                // Only these placeholders are cleared here. %Destination%, %IpAddress%,
                // %ExternalId%, the Windows, custom, custom-credential and folder placeholders are
                // left in the text at this stage.
                ret = ReplaceEx(ret, Vars.Name, string.Empty);
                ret = ReplaceEx(ret, Vars.ComputerName, string.Empty);
                ret = ReplaceEx(ret, Vars.Protocol, string.Empty);
                ret = ReplaceEx(ret, Vars.Port, string.Empty);
                ret = ReplaceEx(ret, Vars.RdpPort, string.Empty);
                ret = ReplaceEx(ret, Vars.IcaPort, string.Empty);
                ret = ReplaceEx(ret, Vars.VncPort, string.Empty);
                ret = ReplaceEx(ret, Vars.SshPort, string.Empty);
                ret = ReplaceEx(ret, Vars.TelnetPort, string.Empty);
                ret = ReplaceEx(ret, Vars.ExtAppPort, string.Empty);
                ret = ReplaceEx(ret, Vars.Username, string.Empty);
                ret = ReplaceEx(ret, Vars.Password, string.Empty);
                ret = ReplaceEx(ret, Vars.Domain, string.Empty);
                ret = ReplaceEx(ret, Vars.CredentialsDescription, string.Empty);
                ret = ReplaceEx(ret, Vars.Description, string.Empty);
                ret = ReplaceEx(ret, Vars.MacAddress, string.Empty);
                ret = ReplaceEx(ret, Vars.WebUrl, string.Empty);
            }

            if (ConfigDataAccessor.VariableSettings.Variables != null)
            {
                // Configured variables appear as %CUSTOM_name% in the text. They are applied after
                // the connection values, so a connection value that contains such a placeholder is
                // expanded as well.
                foreach (VariableInfo vi in ConfigDataAccessor.VariableSettings.Variables)
                {
                    ret = ReplaceEx(ret, "%CUSTOM_" + vi.VarName + "%", vi.VarValue);
                }
            }

            // Custom-field expansion needs connection data, so it runs only with a connection
            // object, which can still be the caller's when the id is empty.
            if (connParams != null)
            {
                if (ConfigDataAccessor.AddCustomFieldsSettings.CustomFields != null)
                {
                    AddCustomFieldsParser cp = new AddCustomFieldsParser();
                    ret = cp.CheckVars(ret, connParams);
                }
            }

            // WindowsIdentity.GetCurrent() can throw an exception with invalid domain credentials
            try
            {
                // An exception here skips the remaining local replacements, leaving those
                // placeholders in the text.
                ret = ReplaceEx(ret, Vars.LocalUsername, ((System.Security.Principal.IIdentity)vCCUser.GetUserIdentity()).Name);
                ret = ReplaceEx(ret, Vars.LocalDomain, vCCUser.GetUserIdentity().Domain);
                ret = ReplaceEx(ret, Vars.LocalComputerName, Environment.MachineName);
            }
            catch (Exception) { }

            // Additional Vars...
            if (m_AdditionalVarsDefaultVal != null && m_AdditionalVarsDefaultVal.Count > 0)
            {
                // Defaults fill in only names that have no set value, and they are added to the
                // shared dictionary itself, not to a copy.
                foreach(String key in m_AdditionalVarsDefaultVal.Keys)
                {
                    if (!System.Linq.Enumerable.Contains(m_AdditionalVars.Keys, key))
                    {
                        m_AdditionalVars.Add(key, m_AdditionalVarsDefaultVal[key]);
                    }
                }
            }

            // Extra variables are applied last, in dictionary order, so they can also replace text
            // produced by every earlier step.
            foreach (String key in m_AdditionalVars.Keys)
            {
                ret = ReplaceEx(ret, key, m_AdditionalVars[key]);
            }

            return ret;
        }


        /// <summary>
        /// ReplaceIgnoreCase
        /// </summary>
        /// <remarks>REPLACE ALL OCCURENCES OF A STRING IGNORING CASE!!!</remarks>
        private static string ReplaceEx(string original, string pattern, string replacement)
        {
            // Replaces every non-overlapping occurrence of the pattern. Matching uses upper-cased
            // copies of both strings, while characters are copied from the original, so unmatched
            // text keeps its case.
            int count, position0, position1;
            count = position0 = position1 = 0;
            string upperString = original.ToUpper();
            string upperPattern = pattern.ToUpper();
            // A null replacement is treated as empty, which is how null field values blank a
            // placeholder.
            if (replacement == null) replacement = string.Empty;
            // Sizes the buffer for the most matches that fit. For example, original "%Name%-x" (8
            // chars), pattern "%Name%" (6) and replacement "Srv01234" (8) give inc = (8/6)*(8-6) =
            // 2, a 10-char buffer that exactly holds "Srv01234-x". A shorter replacement gives a
            // negative inc, which is clamped to zero.
            int inc = (original.Length / pattern.Length) * (replacement.Length - pattern.Length);
            char[] chars = new char[original.Length + Math.Max(0, inc)];
            // After each match the search resumes behind it, so inserted replacement text is not
            // searched again in this call.
            while ((position1 = upperString.IndexOf(upperPattern, position0)) != -1)
            {
                for (int i = position0; i < position1; ++i)
                    chars[count++] = original[i];
                for (int i = 0; i < replacement.Length; ++i)
                    chars[count++] = replacement[i];
                position0 = position1 + pattern.Length;
            }
            // position0 stays 0 only when nothing matched, and then the original instance is
            // returned unchanged.
            if (position0 == 0) return original;
            for (int i = position0; i < original.Length; ++i)
                chars[count++] = original[i];
            return new string(chars, 0, count);
        }
    }
}
