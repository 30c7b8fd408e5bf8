/*
 * Extension helpers for VAL programs. They find the kinematic through the program's container
 * application, build identifiers from the container path and program name, and compare
 * ValProgramId with ProgramId.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    using Staubli.Robotics;
    using Staubli.Robotics.Arms;
    using Staubli.Robotics.Language;
    using Staubli.Robotics.Language.Models.Types;
    using Staubli.Robotics.Models;
    using System;

    public static class ValProgramExtension
    {
        public static Kinematic GetKinematic(this VALProgram program)
        {
            if (program == null)
                throw new ArgumentNullException(nameof(program));

            // A null Container, Application or applicationFactory ends the chain and yields a new
            // default Kinematic.
            return program.Container?.Application?.applicationFactory?.Controller.GetKinematic() ?? new Kinematic();
        }

        public static ValProgramId GetId(this VALProgram program)
        {
            // The path part comes from GetProgramPath, which is the container's FullPath.
            return new ValProgramId(GetProgramPath(program), program.Name);
        }

        public static string GetProgramPath(this VALProgram valProgram)
        {
            return valProgram.Container.FullPath;
        }

        public static ValProgramId ToValProgramId(this ProgramId o)
        {
            return new ValProgramId(o.FullPath, o.Name);
        }

        public static bool IsEquals(this ValProgramId a, ProgramId b)
        {
            return IsEqualsCore(a, b);
        }

        /// <summary>
        /// The arguments are swapped so that both directions share IsEqualsCore.
        /// </summary>
        public static bool IsEquals(this ProgramId a, ValProgramId b)
        {
            return IsEqualsCore(b, a);
        }

        private static bool IsEqualsCore(ValProgramId a, ProgramId b)
        {
            if (b == null)
                throw new ArgumentNullException(nameof(b));

            // string.Equals(string, string) is ordinal and case-sensitive, so a path "A/B" does
            // not equal "a/b".
            return string.Equals(a.Path, b.FullPath) && string.Equals(a.Name, b.Name);
        }
    }
}
