namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides token validation results.</summary>
    public enum TokenValidationResult
    {
        /// <summary>Name too long.</summary>
        TooLong,

        /// <summary>Name empty.</summary>
        Empty,

        /// <summary>Name invalid.</summary>
        Invalid,

        /// <summary>Name is valid.</summary>
        Valid
    }
}
