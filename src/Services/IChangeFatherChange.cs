namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides informations about a father change.</summary>
    public interface IChangeFatherChange : IDataChange
    {
        /// <summary>Gets the old father ids.</summary>
        string[] OldFatherId { get; }

        /// <summary>Gets the new father id.</summary>
        string NewFatherId { get; }
    }
}
