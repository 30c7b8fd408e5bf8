namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Robot text filter types.</summary>
    public enum RobotTextFilterType
    {
        /// <summary>Robot all types.</summary>
        All,

        /// <summary>Robot model families.</summary>
        ModelFamily
    }
}
