namespace NORRELIX.Interfaces.ViewModels
{
    /// <summary>
    /// Base of the objects that the property grid validates.
    /// </summary>
    public abstract class ValidationObject
    {
    }
}
