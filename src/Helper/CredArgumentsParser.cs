/*
 * Fills placeholder tokens in a connection's credential username and domain with values from the
 * logged-in user, the connection, its parent folder, configured custom variables and the
 * connection's three custom properties. ParseConnectionCredentials passes each field through
 * CheckVars, which calls ReplaceEx once for each token it finds, and the credential object is
 * changed in place.
 */
using CloudAdminCommon.Access;
using System;
using System.Linq;

namespace CloudAdminCommon.Helper
{
    public class CredArgumentsParser
    {
        /// <summary>
        /// Replaces every occurrence of pattern case-insensitively. It searches upper-cased copies
        /// but copies characters from the original, so text outside the matches keeps its case. A
        /// null replacement counts as empty. The buffer is sized for the worst case: for "a%X%b%X%"
        /// (8 chars), pattern "%X%" (3) and replacement "hello" (5), inc is (8/3)*(5-3)=4, which
        /// gives 12 slots, exactly the length of "ahellobhello".
        /// </summary>
        private string ReplaceEx(string original, string pattern, string replacement)
        {
            int count, position0, position1; count = position0 = position1 = 0;
            string upperString = original.ToUpper();
            string upperPattern = pattern.ToUpper();
            if (replacement == null) replacement = string.Empty;
            int inc = (original.Length / pattern.Length) * (replacement.Length - pattern.Length);
            char[] chars = new char[original.Length + Math.Max(0, inc)];
            while ((position0 = upperString.IndexOf(upperPattern, position1)) != -1)
            {
                for (int i = position1; i < position0; ++i) chars[count++] = original[i];
                for (int i = 0; i < replacement.Length; ++i) chars[count++] = replacement[i];
                position1 = position0 + pattern.Length;
            }
            // position1 stays 0 only when nothing matched, so the untouched original is returned
            // without copying.
            if (position1 == 0) return original;
            for (int i = position1; i < original.Length; ++i) chars[count++] = original[i];
            return new string(chars, 0, count);
        }

        private string LoginUsername = "%LoginUsername%";

        private string LoginDomain = "%LoginDomain%";

        private string ConnectionFolderName = "%ConnectionFolderName%";

        private string ConnectionName = "%ConnectionName%";

        /// <summary>
        /// Tokens are found in any letter case. Built-in tokens go first, then configured custom
        /// variables, then Custom1 to Custom3, so a value inserted by an earlier step can itself be
        /// replaced by a later one.
        /// </summary>
        private string CheckVars(string s, DataObjects.ConnectionParameter connParams)
        {

            if (s.ToLower().Contains(LoginUsername.ToLower()))
                s = ReplaceEx(s, LoginUsername, CloudAdminAPI.User.vCCUser.GetUserIdentity().Name);

            if (s.ToLower().Contains(LoginDomain.ToLower()))
                s = ReplaceEx(s, LoginDomain, CloudAdminAPI.User.vCCUser.GetUserIdentity().Domain);            

            if (s.ToLower().Contains(ConnectionFolderName.ToLower()))
            {                
                var folder = DataAccessor.BaseItemGet(connParams.BaseItem.ParentItemId);
                // Without a parent folder, the folder token stays in the text.
                if(folder != null)
                    s = ReplaceEx(s, ConnectionFolderName, folder.Text);
            }

            if (s.ToLower().Contains(ConnectionName.ToLower()))
                s = ReplaceEx(s, ConnectionName, connParams.BaseItem.Text);
                                     
            // Each variable is tried without a Contains check, since ReplaceEx returns the string
            // unchanged when the token is absent. A variable named A1 matches %CUSTOM_A1% in any
            // letter case.
            if (ConfigDataAccessor.VariableSettings.Variables != null)
            {
                foreach (DataObjects.VariableInfo v in ConfigDataAccessor.VariableSettings.Variables)
                    s = ReplaceEx(s, "%CUSTOM_" + v.VarName + "%", v.VarValue);
            }

            #region Custom Properties          
            if (s.ToLower().Contains(VariableParser.Vars.Custom1.ToLower()))
                s = ReplaceEx(s, VariableParser.Vars.Custom1, connParams.ConnectionProperties.Custom1);

            if (s.ToLower().Contains(VariableParser.Vars.Custom2.ToLower()))
                s = ReplaceEx(s, VariableParser.Vars.Custom2, connParams.ConnectionProperties.Custom2);


            if (s.ToLower().Contains(VariableParser.Vars.Custom3.ToLower()))
                s = ReplaceEx(s, VariableParser.Vars.Custom3, connParams.ConnectionProperties.Custom3);
            #endregion

            return s;
        }


        /// <summary>
        /// Parsed Variables in credentials
        /// </summary>        
        public void ParseConnectionCredentials(DataObjects.ConnectionParameter connParams)
        {
            // Returns without changes when there are no credentials or no credential properties.
            var credParams = connParams.CredentialsParameter;
            if (credParams == null) return;
            if (credParams.CredentialsProperties == null) return;

            credParams.CredentialsProperties.Username = this.CheckVars(credParams.CredentialsProperties.Username, connParams);
            credParams.CredentialsProperties.Domain = this.CheckVars(credParams.CredentialsProperties.Domain, connParams);            
        }
    }
}
