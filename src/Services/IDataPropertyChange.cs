namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides data property change information.
    /// </summary>
    public interface IDataPropertyChange : IDataChange
    {
        /// <summary>Gets the change reason.</summary>
        DataPropertyChangedReason PropertyChangeReason { get; }

        /// <summary>Gets the old value.</summary>
        string Old { get; }

        /// <summary>Gets the new value.</summary>
        string New { get; }
    }
}
