namespace CommonUIHelper.DataGridControlDM
{
    /// <summary>
    /// Home of CommonUIHelper's data grid helpers; src imports the namespace but uses none of them.
    /// </summary>
    public static class GridDataHelpers
    {
    }
}
