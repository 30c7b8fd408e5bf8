using Staubli.Robotics.Language.Models.Documents;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides checks for edit operations.</summary>
    public interface IEditNodeTypeService
    {
        /// <summary>Determines whether this instance can edit the specified ITextDocument and arg.</summary>
        /// <param name="context">The ITextDocument.</param>
        /// <param name="arg">The code arg (string, number, position, or identifier).</param>
        /// <returns><c>true</c> if this instance can edit the specified ITextDocument and arg; otherwise, <c>false</c>.</returns>
        bool CanEdit(string context, object arg);
    }
}
