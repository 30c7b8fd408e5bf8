namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides informations about data change.</summary>
    public enum ResetDataChangedReason
    {
        /// <summary>Resize existing collection.</summary>
        Resize
    }
}
