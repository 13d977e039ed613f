/*
 * Holds one PropertiesUsageTypes choice for each of seven property groups.
 */
using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.DataObjects
{
    public class ImportOptionsRdp
    {
        /// <summary>
        /// Every group starts at Ignore, so callers set only the groups that should differ from it.
        /// </summary>
        public PropertiesUsageTypes Display = PropertiesUsageTypes.Ignore;
        public PropertiesUsageTypes Connection = PropertiesUsageTypes.Ignore;
        public PropertiesUsageTypes Credentials = PropertiesUsageTypes.Ignore;
        public PropertiesUsageTypes Experience = PropertiesUsageTypes.Ignore;
        public PropertiesUsageTypes Resources = PropertiesUsageTypes.Ignore;
        public PropertiesUsageTypes Programs = PropertiesUsageTypes.Ignore;
        public PropertiesUsageTypes Gateway = PropertiesUsageTypes.Ignore;
    }
}
