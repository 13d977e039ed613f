/*
 * Enumerations for view rules and view rows: what a rule checks, which field it matches and how,
 * and how rows combine.
 */
using CloudAdminAPI.DataObjects;
using CloudAdminResources = eltaLix.CloudAdmin.Resources.Language;

namespace CloudAdminCommon.DataObjects
{
    public enum ViewRuleType { Structure, Properties }
    public enum ViewRuleFields { Name, Description, Destination, Protocol, ObjectType }
    public enum ViewRuleOperator { Inlclude, Exclude, Equals, Contains }

    /// <summary>
    /// Nothing is -1, so And is 0 and Or is 1.
    /// </summary>
    public enum ViewRowOperator{ Nothing = -1, And, Or }
    public enum ViewRowSearchField { Name, Description, NameDescrition, Destination, Protocol, Custom1, Custom2, Custom3 }
    public enum ViewRowType { Contains, Include, Exclude }
}
