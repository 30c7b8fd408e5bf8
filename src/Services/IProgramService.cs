using System.Collections.Generic;
using Staubli.IO.Path;
using Staubli.Robotics;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Models.Types;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides programs service.</summary>
    public interface IProgramService
    {
        /// <summary>Deletes the programs.</summary>
        /// <param name="programs">The programs.</param>
        void DeletePrograms(IEnumerable<VALProgram> programs);

        /// <summary>Removes the parameters.</summary>
        /// <param name="parameters">The parameters.</param>
        void RemoveParameters(IEnumerable<VALParameter> parameters);

        /// <summary>Removes the local variable.</summary>
        /// <param name="localVariables">The local variables.</param>
        void RemoveLocalVariable(IEnumerable<VALLocalVariable> localVariables);

        /// <summary>Copies the program.</summary>
        /// <param name="program">The program.</param>
        /// <param name="application">The application.</param>
        /// <param name="directory">Folder of the program destination path</param>
        /// <returns>The new program created.</returns>
        VALProgram CopyProgram(VALProgram program, VALApplication application, string directory = null);

        /// <summary>Moves the program.</summary>
        /// <param name="program">The program to move.</param>
        /// <param name="application">The destination application.</param>
        /// <param name="directory">The destination path.</param>
        /// <returns>The new program.</returns>
        VALProgram MoveProgram(VALProgram program, VALApplication application, string directory = null);

        /// <summary>Renames the program.</summary>
        /// <param name="program">The program to rename.</param>
        /// <param name="name">The new name.</param>
        void RenameProgram(VALProgram program, string name);

        /// <summary>Copies the parameter.</summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="target">The target of the copy.</param>
        /// <returns>The new parameter.</returns>
        VALParameter CopyParameter(VALParameter parameter, VALParameter target);

        /// <summary>Copies the parameter.</summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="target">The target collection.</param>
        /// <returns>The new parameter.</returns>
        VALParameter CopyParameter(VALParameter parameter, VALParameterCollection target);

        /// <summary>Moves the parameter.</summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="target">The target.</param>
        void MoveParameter(VALParameter parameter, VALParameter target);

        /// <summary>Moves the parameter.</summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="target">The target collection.</param>
        void MoveParameter(VALParameter parameter, VALParameterCollection target);

        /// <summary>Copies the local variable.</summary>
        /// <param name="local">The local.</param>
        /// <param name="target">The target.</param>
        /// <returns>The new local.</returns>
        VALLocalVariable CopyLocalVariable(VALLocalVariable local, VALLocalVariable target);

        /// <summary>Copies the local variable.</summary>
        /// <param name="local">The local.</param>
        /// <param name="target">The target collection.</param>
        /// <returns>The new local.</returns>
        VALLocalVariable CopyLocalVariable(VALLocalVariable local, VALLocalVariableCollection target);

        /// <summary>Moves the local variable.</summary>
        /// <param name="local">The local.</param>
        /// <param name="target">The target.</param>
        void MoveLocalVariable(VALLocalVariable local, VALLocalVariable target);

        /// <summary>Moves the local variable.</summary>
        /// <param name="local">The local.</param>
        /// <param name="target">The target collection.</param>
        void MoveLocalVariable(VALLocalVariable local, VALLocalVariableCollection target);

        /// <summary>Gets the application of the program.</summary>
        /// <param name="program">The program.</param>
        /// <returns>The application.</returns>
        VALApplication GetApplication(VALProgram program);

        /// <summary>Gets the program from its identifier.</summary>
        /// <param name="programId">The program identifier.</param>
        /// <returns>The program.</returns>
        VALProgram GetProgram(ValProgramId programId);

        /// <summary>Gets the program line.</summary>
        /// <param name="program">The program.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <returns>The line data.</returns>
        ProgramCodeData GetProgramLine(VALProgram program, int lineNumber);
    }
}
