/*
 * Holds a release number and a release name, and joins them for display.
 */
using System;

namespace CloudAdminCommon.DataObjects
{

    public class ReleaseVersionInfo
    {
        public String MainRelease { get; set; }
        public String ReleaseName { get; set; }
        /// <summary>
        /// Formats as "MainRelease - ReleaseName": "5.2" and "Beta" give "5.2 - Beta", and a null
        /// part becomes empty text.
        /// </summary>
        public String DisplayText
        {
            get 
            { 
                return $"{MainRelease} - {ReleaseName}";  
            }
        }
    }

}
