using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive;
using System.Text;
using System.Xml.Linq;
using Staubli.Robotics;
using Staubli.Robotics.Controller;
using NORRELIX.VAL3Studio.Interfaces.Models;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides controller options services.</summary>
    public interface IControllerOptionsService
    {
        /// <summary>Gets the encoding.</summary>
        /// <param name="version">The controller version.</param>
        /// <returns>The encoding.</returns>
        Encoding GetEncoding(SrcVersion version);
        /// <summary>Gets the options path.</summary>
        /// <param name="version">The controller version.</param>
        /// <param name="path">The original path.</param>
        /// <returns>The new path.</returns>
        string GetOptionsPath(SrcVersion version, string path);

        /// <summary>Reads the options.</summary>
        /// <param name="version">The controller version.</param>
        /// <param name="reader">The reader.</param>
        /// <returns>The options.</returns>
        IList<ControllerOption> ReadOptions(SrcVersion version, TextReader reader);

        /// <summary>Writes the options.</summary>
        /// <param name="version">The controller version.</param>
        /// <param name="options">The options.</param>
        /// <param name="writer">The writer.</param>
        IObservable<Unit> WriteOptionsAsync(SrcVersion version, IList<ControllerOption> options,
            XDocument document, TextWriter writer);

        /// <summary>Updates the options.</summary>
        /// <param name="options">The options.</param>
        /// <param name="controllerFile">The controller file.</param>
        void UpdateOptions(IList<ControllerOption> options, ControllerFile controllerFile);

        /// <summary>Gets the option file path.</summary>
        /// <param name="version">The controller version.</param>
        /// <param name="path">The controller .CONTROLLER path.</param>
        /// <returns></returns>
        string GetOptionFilePath(SrcVersion version, string path);

        /// <summary>Gets the supported options.</summary>
        /// <param name="version">The version.</param>
        /// <param name="reader">The options reader.</param>
        /// <returns>The supported options only.</returns>
        IObservable<IList<string>> GetSupportedOptionsAsync(SrcVersion version, TextReader reader);
    }
}
