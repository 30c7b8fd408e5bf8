/*
 * Identifies a program to show by controller name, application path and program name, plus an
 * optional line set after construction. The VALProgram constructor reads these values through the
 * program's container application.
 */
using Staubli.Robotics.Language;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public class ShowProgramArguments
    {
        public ShowProgramArguments(VALProgram program)
        {
            // A missing Container or Application, or an empty name, gives an empty string; once
            // Application exists, its applicationFactory and Controller must be present.
            ControllerName = string.IsNullOrEmpty(program.Container?.Application?.applicationFactory.Controller.Name) ? string.Empty : program.Container.Application.applicationFactory.Controller.Name;
            ApplicationPath = string.IsNullOrEmpty(program.Container?.Application?.path.logicalFullPath) ? string.Empty : program.Container.Application.path.logicalFullPath;
            ProgramName = program.Name;
        }

        public ShowProgramArguments(string controllerName, string applicationPath, string programName)
        {
            ControllerName = controllerName;
            ApplicationPath = applicationPath;
            ProgramName = programName;
        }

        public string ControllerName { get; }

        public string ProgramName { get; }

        public string ApplicationPath { get; }

        public int? Line { get; set; }

        public override string ToString()
        {
            return
                $"{nameof(ControllerName)}: {ControllerName}, {nameof(ProgramName)}: {ProgramName}, {nameof(ApplicationPath)}: {ApplicationPath}, {nameof(Line)}: {Line}";
        }
    }
}
