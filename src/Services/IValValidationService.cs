using Staubli.Robotics;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Values;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides validation naming rules for values.</summary>
    public interface IValValidationService
    {
        /// <summary>Determines whether the specified name is valid.</summary>
        /// <param name="version">The controller version.</param>
        /// <param name="name">The name.</param>
        /// <returns><see cref="TokenValidationResult"/>The validity result.</returns>
        TokenValidationResult IsValid(SrcVersion version, string name);

        /// <summary>Gets the maximum length of the token.</summary>
        /// <param name="version">The controller version.</param>
        /// <returns>The token max length.</returns>
        int GetTokenMaxLength(SrcVersion version);

        /// <summary>Gets the maximum length of the string.</summary>
        /// <param name="version">The controller version.</param>
        /// <returns>The string max length.</returns>
        int GetStringMaxLength(SrcVersion version);

        /// <summary>Gets the source version from application.</summary>
        /// <param name="application">The application.</param>
        /// <returns>The source version.</returns>
        SrcVersion GetSrcVersion(VALApplication application);

        /// <summary>Gets the source version from database.</summary>
        /// <param name="db">The database.</param>
        /// <returns>The source version.</returns>
        SrcVersion GetSrcVersion(Database db);

        /// <summary>Gets the source version from vAL3 program.</summary>
        /// <param name="program">The program.</param>
        /// <returns>The source version.</returns>
        SrcVersion GetSrcVersion(VALProgram program);

        /// <summary>Gets the source version from a local variable.</summary>
        /// <param name="var">The variable.</param>
        /// <returns>The source version.</returns>
        SrcVersion GetSrcVersion(VALLocalVariable var);

        /// <summary>Gets the source version from a paramter.</summary>
        /// <param name="p">The paramter.</param>
        /// <returns>The source version.</returns>
        SrcVersion GetSrcVersion(VALParameter p);

        /// <summary>Gets the source version from global data.</summary>
        /// <param name="data">The global data.</param>
        /// <returns>The source version.</returns>
        SrcVersion GetSrcVersion(GlobalData data);

        /// <summary>Gets the source version from a value.</summary>
        /// <param name="data">The value.</param>
        /// <returns>The source version.</returns>
        SrcVersion GetSrcVersion(Value data);

        /// <summary>Gets the source version from an identifier.</summary>
        /// <param name="identifier">The identifier.</param>
        /// <returns>The source version.</returns>
        SrcVersion GetSrcVersion(IIdentifier identifier);

        /// <summary>Gets the source version from a library.</summary>
        /// <param name="lib">The library.</param>
        /// <returns>The source version.</returns>
        SrcVersion GetSrcVersion(VALLibrary lib);
    }
}
