/*
 * Plain data for one view row, with empty text, an empty Guid and Operator.Nothing as defaults.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
	public class ViewRowData
	{
		public ViewRowType RowType;
		public int SearchField;
		public string SearchText = string.Empty;
		public Guid Id = Guid.Empty;
		public ViewRowOperator Operator = ViewRowOperator.Nothing;		
	}
}
