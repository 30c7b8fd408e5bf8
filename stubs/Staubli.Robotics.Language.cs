// Stand-in for the Staubli VAL 3 language library (namespaces Staubli.Robotics.Language and the
// namespaces below it), which no registry serves: only the members that src/ calls, written from
// those callers, with settable members so that a caller can build the data.
using Staubli.IO.Path;
using Staubli.Robotics.Language.Values;

namespace Staubli.Robotics.Language
{
    /// <summary>
    /// What made an application: the controller it belongs to.
    /// </summary>
    public class ApplicationFactory
    {
        public IController Controller { get; set; }
    }

    public class VALApplication
    {
        public ApplicationFactory applicationFactory { get; set; }

        public INodePath path { get; set; }

        public Database database { get; set; }
    }

    /// <summary>
    /// The folder of an application that holds programs.
    /// </summary>
    public class ValProgramContainer
    {
        public string FullPath { get; set; }

        public VALApplication Application { get; set; }
    }

    public class VALProgram
    {
        public string Name { get; set; }

        public ValProgramContainer Container { get; set; }
    }

    public interface IIdentifier
    {
        string Name { get; }

        VALApplication Application { get; }
    }

    /// <summary>
    /// A plain identifier: a name in an application.
    /// </summary>
    public class Identifier : IIdentifier
    {
        public string Name { get; set; }

        public VALApplication Application { get; set; }
    }

    public class VALLibrary
    {
    }

    public class VALParameter
    {
    }

    public class VALLocalVariable
    {
    }

    public class VALParameterCollection
    {
    }

    public class VALLocalVariableCollection
    {
    }

    public class ValProgramContainerCollection
    {
    }
}

namespace Staubli.Robotics.Language.Values
{
    using Staubli.Robotics.Collections;

    public class Value
    {
        public IIdentifier Identifier { get; set; }
    }

    public class GlobalData
    {
        public Collection collection { get; set; }

        public Database database { get; set; }
    }

    public class Database
    {
        public VALApplication application { get; set; }
    }

    public class Child
    {
        public IIdentifier Identifier { get; set; }
    }

    public class Father
    {
        public IIdentifier Identifier { get; set; }
    }
}

namespace Staubli.Robotics.Language.Types
{
    public class TypeField
    {
    }

    public class RoboticsType
    {
    }
}

namespace Staubli.Robotics.Language.Models.Types
{
    public class ProgramId
    {
        public string FullPath { get; set; }

        public string Name { get; set; }
    }

    public class ValProgramId
    {
        public ValProgramId(string path, string name)
        {
            Path = path;
            Name = name;
        }

        public string Path { get; }

        public string Name { get; }
    }
}

namespace Staubli.Robotics.Language.Models.Documents
{
    public interface IProgramDocument
    {
    }
}

namespace Staubli.Robotics.Language.Models.Language
{
    public interface IStaubliSyntaxLanguage
    {
    }
}

namespace Staubli.Robotics.Windows.Windows.Prism.Regions
{
    public interface IDocumentViewModel
    {
    }
}
