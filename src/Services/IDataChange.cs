using System.Reactive.Linq;
using Staubli.Robotics;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides informations about Data Change.</summary>
    public interface IDataChange
    {
        /// <summary>Gets the reason.</summary>
        /// <value>The reason.</value>
        DataChangedReason ChangeReason { get; }

        /// <summary>Gets the id.</summary>
        /// <value>The id.</value>
        DataChangedId Id { get; }
    }
}
