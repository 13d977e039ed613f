namespace CommonHelper.Directory
{
    /// <summary>
    /// What a DirectoryView stands for. Computers and OrganizationalUnit mark the root of a
    /// computer or OU browse; OUNode, GroupNode, UserNode and Computer are directory objects;
    /// the rest are placeholders in the browser tree.
    /// </summary>
    public enum TreeNodeType
    {
        Computers,
        OrganizationalUnit,
        OUNode,
        GroupNode,
        UserNode,
        Computer,
        PseudoDomain,
        WaitCursor,
        DummyNode,
        ErrorNode
    }
}
