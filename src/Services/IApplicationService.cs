/*
 * Manages VAL 3 applications. It opens and closes them, looks them up by path, controller or
 * database, copies and moves libraries, adds programs and saves. It publishes changes as an
 * observable stream.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using System;
    using System.Collections.ObjectModel;
    using System.Reactive;
    using Staubli.Robotics;
    using Staubli.Robotics.Language;
    using Staubli.Robotics.Language.Values;
    using Staubli.Robotics.Controller;
    using System.Collections.Generic;

    public interface IApplicationService
    {
        IObservable<ApplicationChangeSet> ApplicationChanged { get; }

        VALApplication OpenApplication(IController controller, string path);

        void CloseApplication(VALApplication application);

        IEnumerable<VALApplication> GetConcernedApplication(string path);

        /// <summary>
        /// Deletion runs as an observable of Unit, and progress messages go to the given string
        /// observer.
        /// </summary>
        IObservable<Unit> DeleteApplicationsAsync(IEnumerable<VALApplication> applications, IObserver<string> progress);

        /// <summary>
        /// Returns a read-only observable collection, so callers can watch additions and removals
        /// but cannot modify it.
        /// </summary>
        ReadOnlyObservableCollection<VALApplication> GetApplications(IController controller);

        VALApplication GetOwnerApplication(ControllerFile controller, string logicalPath);

        VALApplication GetApplication(string path);

        VALLibrary CopyLibrary(VALLibrary library, VALLibraryCollection libraries);

        void MoveLibrary(VALLibrary library, VALLibraryCollection libraries);

        void DeleteLibraryFromApplication(VALLibrary library);

        VALApplication GetApplication(Database database);

        bool AddProgram(VALApplication application, VALProgram program, string directory = null);

        void Save(VALApplication application);

        Value GetValue(DataChangedId id);
    }
}
