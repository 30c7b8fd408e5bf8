using Staubli.Robotics;
using Staubli.Robotics.Language;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides val validation services on a specific SRC source
    /// file format version (V1 vs V2).
    /// </summary>
    public interface IValValidationVersioningService : IControllerRangeVersionProvider
    {
        /// <summary>Gets the maximum length of the token.</summary>
        /// <value>The token max length.</value>
        int TokenMaxLength { get; }

        /// <summary>Gets the maximum length of the string.</summary>
        /// <value>The string max length.</value>
        int StringMaxLength { get; }

        /// <summary>Determines whether the specified name is valid.</summary>
        /// <param name="name">The name.</param>
        /// <returns><see cref="TokenValidationResult"/></returns>
        TokenValidationResult IsValid(string name);
    }
}
