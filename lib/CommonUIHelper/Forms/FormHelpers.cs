namespace CommonUIHelper.Forms
{
    /// <summary>
    /// Home of CommonUIHelper's form helpers; src imports the namespace but uses none of them.
    /// </summary>
    public static class FormHelpers
    {
    }
}
