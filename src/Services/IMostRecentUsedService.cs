using System.Collections.ObjectModel;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides most recent used service.</summary>
    public interface IMostRecentUsedService
    {
        /// <summary>Gets the files.</summary>
        /// <value>The files.</value>
        ReadOnlyObservableCollection<string> Files { get; }

    }

}
