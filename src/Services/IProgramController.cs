using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Models.Documents;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides program open services.</summary>
    public interface IProgramController
    {
        /// <summary>Gets the command to open program.</summary>
        DelegateCommand<ShowProgramArguments> ShowProgramCommand { get; }

        /// <summary>Shows the program from arguments.</summary>
        /// <param name="arguments">The arguments.</param>
        void ShowProgram(ShowProgramArguments arguments);

        /// <summary>Parses the program arguments.</summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        ShowProgramArguments ParseArguments(NavigationParameters parameters);

        /// <summary>Gets the name of the file.</summary>
        /// <param name="program">The program.</param>
        /// <returns>The path.</returns>
        string GetFileName(VALProgram program);

        /// <summary>Determines whether specified program is debugging.</summary>
        /// <param name="program">The program.</param>
        /// <returns><c>true</c> if program is debugging; <c>false</c> otherwise.</returns>
        bool IsDebugging(VALProgram program);

        /// <summary>Reloads the specified program.</summary>
        /// <param name="program">The program.</param>
        void Reload(VALProgram program);

        /// <summary>Create a program document for program opening.</summary>
        /// <param name="program">The program.</param>
        /// <returns>The document.</returns>
        IProgramDocument CreateDocument(VALProgram program);
        
        /// <summary>
        /// True when a program that is being debugged has unsaved changes.
        /// </summary>
        bool IsModifiedProgramInDebug();
    }
}
