/*
 * Declares the services around the current Cell. They create, open, save, save under a new path
 * and close it. Changes are published both as CellChanging and CellChanged events and as
 * CellChangedObservable. The services also check and propose controller names and expose
 * filesystem change streams as observables.
 */
using System;
using System.Reactive;
using NORRELIX.Interfaces.Services;
using Staubli.Robotics.Controller;
using Staubli.Robotics.Models;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface ICellService
    {
        Cell Cell { get; set; }

        IObservable<CellChangedEvent> CellChangedObservable { get; }

        bool IsModified { get; set; }

        event EventHandler CellChanging;

        event EventHandler CellChanged;

        /// <summary>
        /// When open is omitted it is true.
        /// </summary>
        Cell NewCell(string path, bool open = true);

        CellOpen OpenCell(string path);

        void SaveCell();

        IObservable<Unit> SaveCellAsAsync(string cellSourcePath, string cellDestinationPath);

        event EventHandler<SavingCellAsEventArgs> SavingCellAs;
        
        bool CloseCell();

        /// <summary>
        /// additionalNames is a params array, so callers may pass no names, several names or a
        /// whole array.
        /// </summary>
        string GetAvailableControllerName(params string[] additionalNames);
        
        ControllerNameError IsControllerNameValid(string name, params string[] additionalNames);

        IObservable<FilesystemWatch> GetDirectoryChangedAsync(string directory);

        IObservable<FilesystemWatch> GetFileSystemChangesAsync(string wildcardPattern = "*");

        string ValidateControllerName(string name);
    }
}
