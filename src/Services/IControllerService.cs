using System;
using Staubli.IO;
using Staubli.Robotics;
using Staubli.Robotics.Controller;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Models.Language;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides controller services.</summary>
    public interface IControllerService
    {
        /// <summary>Create a controller from the template that matches controller version.</summary>
        /// <param name="parentLifetime">The lifetime.</param>
        /// <param name="path">The controller path.</param>
        /// <param name="version">The controller version.</param>
        /// <param name="parameter">The copy file parameter.</param>
        /// <returns>The result of the new controller creation.</returns>
        CreateControllerResult CreateController(Lifetime parentLifetime, string path, ControllerVersion version, CopyFileParameter parameter);

        /// <summary>Opens a controller from a CONTROLLER file.</summary>
        /// <param name="parentLifetime">The lifetime.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>The result of the controller open.</returns>
        CreateControllerResult OpenController(Lifetime parentLifetime, OpenControllerParameter parameters);

        /// <summary>Sets the controller local simul mode to simulation.</summary>
        /// <param name="controller">The controller.</param>
        bool SetControllerSimulModeToSimulation(ControllerFile controller);

        /// <summary>Gets the controller associated with the application.</summary>
        /// <param name="application">The application.</param>
        /// <returns>The controller.</returns>
        IController GetController(VALApplication application);

        /// <summary>
        /// Determines whether the specified controller is local.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <returns>
        ///   <c>true</c> if the specified controller is local; otherwise, <c>false</c>.
        /// </returns>
        bool IsLocalController(IController controller);

        /// <summary>Gets the position synchronizer mode.</summary>
        /// <param name="controller">The controller.</param>
        /// <returns>The mode.</returns>
        PositionSynchronizerMode GetPositionSynchronizerMode(IController controller);

        /// <summary>Creates the language of controller.</summary>
        /// <param name="controller">The controller.</param>
        /// <returns>The language.</returns>
        IStaubliSyntaxLanguage CreateLanguage(IController controller);

        /// <summary>
        /// Gets the version of the controller.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <param name="getTarget"><c>true</c> to get target version instead of real version.</param>
        /// <returns>The controller version.</returns>
        IObservable<GetVersionResult> GetVersionAsync(IController controller, bool getTarget = false);

        /// <summary>
        /// Applies edited properties to the controller; the result is reported through
        /// ControllerPropertiesChanged.
        /// </summary>
        void ChangeControllerProperties(IController controller);

        /// <summary>Observable value for controller properties changed event.</summary>
        IObservable<ControllerPropertiesChangedInformation> ControllerPropertiesChanged { get; }
    }
}
