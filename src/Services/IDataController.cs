/*
 * Exposes a Prism command for showing a collection and parses Prism navigation parameters into the
 * ShowCollectionEventArgs that the command takes.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using NORRELIX.VAL3Studio.Interfaces.Events;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface IDataController
    {
        DelegateCommand<ShowCollectionEventArgs> ShowCollectionCommand { get; }

        ShowCollectionEventArgs ParseArguments(NavigationParameters parameters);
    }
}
