using System.Collections.Generic;
using Staubli.Robotics;
using Staubli.Robotics.Arms;
using Staubli.Robotics.Controller;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Types;
using Staubli.Robotics.Language.Values;
using Staubli.IO.Path;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides naming rules validation.
    /// </summary>
    public interface INamingRuleService
    {
        /// <summary>Validates the name of the application.</summary>
        /// <param name="controller">The controller.</param>
        /// <param name="name">The name.</param>
        /// <param name="location">The location.</param>
        /// <returns>The result of application name validation.</returns>
        NamingRuleResult ValidateApplicationName(ControllerFile controller, string name, string location);
        
        /// <summary>Validates the name of the library.</summary>
        /// <param name="application">The application.</param>
        /// <param name="name">The name.</param>
        /// <returns>The result of library name validation.</returns>
        NamingRuleResult ValidateNewLibraryName(VALApplication application, string name);

        /// <summary>Validates the library rename.</summary>
        /// <param name="library">The library.</param>
        /// <param name="name">The new name.</param>
        /// <returns>The result of library rename validation.</returns>
        NamingRuleResult ValidateLibraryRename(VALLibrary library, string name);

        /// <summary>Validates the name of the new type.</summary>
        /// <param name="application">The application.</param>
        /// <param name="name">The name.</param>
        /// <returns>The result of type name validation.</returns>
        NamingRuleResult ValidateNewTypeName(VALApplication application, string name);

        /// <summary>Validates the name of the new program.</summary>
        /// <param name="application">The application.</param>
        /// <param name="name">The name.</param>
        /// <returns>The result of program name validation.</returns>
        NamingRuleResult ValidateNewProgramName(VALApplication application, string name);

        /// <summary>Validates the program rename.</summary>
        /// <param name="program">The program.</param>
        /// <param name="name">The name.</param>
        /// <returns>The result of program name validation.</returns>
        NamingRuleResult ValidateProgramRename(VALProgram program, string name);

        /// <summary>Validates the name of the new data.</summary>
        /// <param name="application">The application.</param>
        /// <param name="name">The name.</param>
        /// <returns>The result of data name validation.</returns>
        NamingRuleResult ValidateNewDataName(VALApplication application, string name);

        /// <summary>Validates the data rename.</summary>
        /// <param name="data">The data.</param>
        /// <param name="name">The name.</param>
        /// <returns>The result of data name validation.</returns>
        NamingRuleResult ValidateDataRename(GlobalData data, string name);

        /// <summary>Validates the name of the new parameter.</summary>
        /// <param name="program">The program.</param>
        /// <param name="name">The name.</param>
        /// <returns>The result of parameter name validation.</returns>
        NamingRuleResult ValidateNewParameterName(VALProgram program, string name);

        /// <summary>Validates the parameter rename.</summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="name">The parameter new name.</param>
        /// <returns>The result of parameter name validation.</returns>
        NamingRuleResult ValidateParameterRename(VALParameter parameter, string name);

        /// <summary>Validates the name of the new local.</summary>
        /// <param name="program">The program.</param>
        /// <param name="name">The name.</param>
        /// <returns>The result of local name validation.</returns>
        NamingRuleResult ValidateNewLocalName(VALProgram program, string name);

        /// <summary>Validates the local rename.</summary>
        /// <param name="local">The local.</param>
        /// <param name="name">The local new name.</param>
        /// <returns>The result of local name validation.</returns>
        NamingRuleResult ValidateLocalRename(VALLocalVariable local, string name);

        /// <summary>Validates the hashtable key rename.</summary>
        /// <param name="value">The value.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        NamingRuleResult ValidateHashtableKeyRename(Value value, string name);

        /// <summary>Gets the length of the string max.</summary>
        /// <param name="application">The application.</param>
        /// <returns>The max string length.</returns>
        int GetStringMaxLength(VALApplication application);

        /// <summary>Gets the unique name of program.</summary>
        /// <param name="application">The application.</param>
        /// <param name="name">The name.</param>
        /// <returns>The unoque name.</returns>
        string GetUniqueProgramName(VALApplication application, string name = null);

        /// <summary>Gets the unique name of data.</summary>
        /// <param name="db">The database (HDB, MDB...).</param>
        /// <param name="type">The type of the data.</param>
        /// <returns>The unique name for data.</returns>
        string GetUniqueGlobalDataName(Database db, RoboticsType type);

        /// <summary>Gets the unique name of library.</summary>
        /// <param name="application">The application.</param>
        /// <returns>The unique library name.</returns>
        string GetUniqueLibraryName(VALApplication application);

        /// <summary>Gets the unique name of type.</summary>
        /// <param name="application">The application.</param>
        /// <returns>The unique type name.</returns>
        string GetUniqueTypeName(VALApplication application);

        /// <summary>Gets the unique name of local.</summary>
        /// <param name="program">The program.</param>
        /// <param name="type">The type of the local.</param>
        /// <returns>The unique name.</returns>
        string GetUniqueLocalName(VALProgram program, RoboticsType type);

        /// <summary>Gets the unique name of parameter.</summary>
        /// <param name="program">The program.</param>
        /// <param name="type">The type of the parameter.</param>
        /// <returns>The unique name.</returns>
        string GetUniqueParameterName(VALProgram program, RoboticsType type);

        /// <summary>Gets the name of the prefix.</summary>
        /// <param name="type">The data type.</param>
        /// <param name="scope">The scope of the data.</param>
        /// <returns>The prefix name for data.</returns>
        string GetPrefixName(RoboticsType type, DataScope scope);

        /// <summary>Gets the type.</summary>
        /// <param name="types">The types.</param>
        /// <param name="name">The name.</param>
        /// <param name="scope">The scope.</param>
        /// <param name="kinematic">The kinematic.</param>
        /// <returns>The type.</returns>
        RoboticsType GetType(IEnumerable<RoboticsType> types, string name, DataScope scope, Kinematic kinematic);

        /// <summary>Gets the name of the available application.</summary>
        /// <param name="controller">The controller.</param>
        /// <param name="location">The location.</param>
        /// <returns>The available application name.</returns>
        string GetAvailableApplicationName(IController controller, string location);

        /// <summary>Gets the unique file path from programs.</summary>
        /// <param name="programs">The programs.</param>
        /// <param name="rootName">Name of the root.</param>
        /// <returns>The unique file path.</returns>
        INodePath GetUniquePath(ValProgramContainerCollection programs, string rootName);

        /// <summary>Gets the program tree path.</summary>
        /// <param name="application">The application.</param>
        /// <param name="name">The program name.</param>
        /// <returns>The tree path.</returns>
        INodePath GetProgramPath(VALApplication application, string name);

        /// <summary>Gets the io val name name.</summary>
        /// <param name="application">The application.</param>
        /// <param name="info">The information.</param>
        /// <param name="useDescription">if set to <c>true</c> use io description.</param>
        /// <returns>The information.</returns>
        IoNameIndex GetIoValName(VALApplication application, IIoInformation info, bool useDescription);
    }
}
