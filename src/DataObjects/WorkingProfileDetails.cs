/*
 * Serializable holder for a node role property id, its tags and an XML string, all starting empty
 * rather than null.
 */
using System;
using System.Collections.Generic;

namespace CloudAdminCommon.DataObjects
{
	[Serializable]
	public class WorkingProfileDetails
	{
		public Guid NodeRolePropertyId = Guid.Empty;
		public List<string> PropertyTags = new List<string>();
		public string PropertiesXml = string.Empty;
	}
}
