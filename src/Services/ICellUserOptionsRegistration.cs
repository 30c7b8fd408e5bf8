namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides the necessary info to register a cell user option.</summary>
    public interface ICellUserOptionsRegistration
    {
        /// <summary>
        /// The name of the cell user option. It should be unique since this is
        /// used as the Id for <see cref="ICellDataProvider"/>.
        /// </summary>
        string Name { get; }
    }
}
