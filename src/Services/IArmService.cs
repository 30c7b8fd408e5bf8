/*
 * Provides arm models, robot discovery, arm creation, loading and saving, and arm family names,
 * keyed by controller version and partitions.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using NORRELIX.VAL3Studio.Interfaces.Models;
    using Staubli.IO;
    using Staubli.Robotics;
    using Staubli.Robotics.Arms;
    using Staubli.Robotics.Controller;
    using System;
    using System.Collections.Generic;

    public interface IArmService
    {
        IEnumerable<IModel> GetArmModels(SrcVersion version, IPartitionsProvider partProvider);

        /// <summary>
        /// Robot lists arrive asynchronously as observables. The second overload takes no version
        /// and can report SrcVersion values through an optional progress observer.
        /// </summary>
        IObservable<IList<IRobotInformation>> GetRobotsAsync(string path, ControllerVersion version, IPartitionsProvider partProvider);

        IObservable<IList<IRobotInformation>> GetRobotsAsync(string path, IObserver<SrcVersion> progress = null);

        IArm CreateArm(ControllerVersion version, IRobotInformation info);

        IArm GetArm(ControllerVersion version, Partitions partitions);

        IEnumerable<string> GetArmFamilies();

        void SaveArm(ControllerVersion version, Partitions partitions, IArm arm);

        void UpdateArm(string path, AdditionalConnector additionalConnector);
    }
}
