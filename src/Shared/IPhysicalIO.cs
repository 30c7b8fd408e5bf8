namespace NORRELIX.PhysicalIO.Interfaces.Models
{
    /// <summary>
    /// A physical input or output of a controller.
    /// </summary>
    public interface IPhysicalIO
    {
    }
}
