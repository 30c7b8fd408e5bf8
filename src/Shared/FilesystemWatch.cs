namespace NORRELIX.Interfaces.Services
{
    /// <summary>
    /// A change seen in the file system.
    /// </summary>
    public class FilesystemWatch
    {
    }
}
