namespace eltaLix2.SystemInfo
{
    /// <summary>
    /// Home of the machine-information helpers; src imports the namespace but uses none of them.
    /// </summary>
    public static class HostInfo
    {
    }
}
