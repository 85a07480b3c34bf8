namespace App.Mimic
{
    /// <summary>
    /// The program's own resources, embedded beside this class: the icon "Application.Icon".
    /// </summary>
    public static class Resources
    {
    }
}
