/*
 * Checks how programs are identified and shown. Program ids come from the container path and
 * program name, and ids compare from either type. A program's kinematic follows its application's
 * controller. ShowProgramArguments names controller, application and program. The tree tests check
 * that tree-view arguments reach the visitor overload for their item's type. They also check that
 * ShowCollectionEventArgs finds a database through a collection's identifier or directly from an
 * application.
 */
using System;
using System.Collections.Generic;
using NORRELIX.VAL3Studio.Interfaces.Events;
using NORRELIX.VAL3Studio.Interfaces.Models;
using NORRELIX.VAL3Studio.Interfaces.Services;
using Staubli.Robotics;
using Staubli.Robotics.Arms;
using Staubli.Robotics.Collections;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Models.Types;
using Staubli.Robotics.Language.Types;
using Staubli.Robotics.Language.Values;
using Xunit;
using static NORRELIX.VAL3Studio.Interfaces.Tests.TestData;

namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    public class ProgramIdentityTests
    {
        private static VALProgram Program(VALApplication application)
        {
            return new VALProgram { Name = "start", Container = new ValProgramContainer { FullPath = "Disk://cell/app", Application = application } };
        }

        [Fact]
        public void ProgramIdIsContainerPathAndName()
        {
            // The id takes its path from the container's full path and its name from the program.
            var id = Program(Application()).GetId();

            Assert.Equal("Disk://cell/app", id.Path);
            Assert.Equal("start", id.Name);
            // The program path still comes from the container when the application is null.
            Assert.Equal("Disk://cell/app", Program(null).GetProgramPath());
            Assert.Equal("start", new ProgramId { FullPath = "Disk://cell/app", Name = "start" }.ToValProgramId().Name);
        }

        [Fact]
        public void IdsCompareByPathAndNameWithCaseInEitherOrder()
        {
            var id = new ValProgramId("Disk://cell/app", "start");

            // IsEquals works from either type, and both path and name must match with case, so
            // Start differs from start; a null ProgramId throws ArgumentNullException.
            Assert.True(id.IsEquals(new ProgramId { FullPath = "Disk://cell/app", Name = "start" }));
            Assert.True(new ProgramId { FullPath = "Disk://cell/app", Name = "start" }.IsEquals(id));
            Assert.False(id.IsEquals(new ProgramId { FullPath = "Disk://cell/app", Name = "Start" }));
            Assert.False(id.IsEquals(new ProgramId { FullPath = "Disk://cell/other", Name = "start" }));
            Assert.Throws<ArgumentNullException>(() => id.IsEquals((ProgramId)null));
        }

        [Fact]
        public void KinematicComesFromTheControllerOrDefaults()
        {
            var application = Application(kinematic: Kinematic.Scara);

            // The SCARA kinematic set on the controller comes back from the program. A program
            // with no container falls back to Serial, and a null program throws
            // ArgumentNullException.
            Assert.Equal(Kinematic.Scara, Program(application).GetKinematic());
            Assert.Equal(Kinematic.Serial, new VALProgram().GetKinematic());
            Assert.Throws<ArgumentNullException>(() => ValProgramExtension.GetKinematic(null));
            // NewDataParameters reads the kinematic through its database's application; a database
            // without an application gives Serial.
            Assert.Equal(Kinematic.Scara, new NewDataParameters(application.database).GetKinematic());
            Assert.Equal(Kinematic.Serial, new NewDataParameters(new Database()).GetKinematic());
        }

        [Fact]
        public void ShowProgramArgumentsNameControllerApplicationAndProgram()
        {
            var arguments = new ShowProgramArguments(Program(Application()));
            var detached = new ShowProgramArguments(new VALProgram { Name = "start" });

            // ToString lists controller, program, application path and an empty line. A program
            // without a container gives empty strings, not null, for controller and path.
            Assert.Equal("ControllerName: Controller1, ProgramName: start, ApplicationPath: " + Path + ", Line: ", arguments.ToString());
            Assert.Equal("", detached.ControllerName);
            Assert.Equal("", detached.ApplicationPath);
            Assert.Equal("start", detached.ProgramName);
        }
    }

    public class TreeRequestTests
    {
        /// <summary>
        /// Records each item in the order its overload is called, so the test can compare the
        /// record against the item list.
        /// </summary>
        private sealed class Visitor : ISelectInTreeviewArgsVisitor
        {
            public readonly List<object> Visited = new List<object>();

            public void Visit(VALLibrary value) => Visited.Add(value);
            public void Visit(VALProgram value) => Visited.Add(value);
            public void Visit(VALParameter value) => Visited.Add(value);
            public void Visit(VALLocalVariable value) => Visited.Add(value);
            public void Visit(Value value) => Visited.Add(value);
            public void Visit(Collection value) => Visited.Add(value);
            public void Visit(TypeField value) => Visited.Add(value);
        }

        [Fact]
        public void EachItemReachesItsOwnVisitAndNullReachesNone()
        {
            var items = new object[] { new VALLibrary(), new VALProgram(), new VALParameter(), new VALLocalVariable(), new Value(), new Collection(), new TypeField() };
            // Each args entry is built from the item of the same index, so visiting them in order
            // should replay the items.
            var args = new[]
            {
                ((VALLibrary)items[0]).CreateTreeViewArgs(), ((VALProgram)items[1]).CreateTreeViewArgs(), ((VALParameter)items[2]).CreateTreeViewArgs(),
                ((VALLocalVariable)items[3]).CreateTreeViewArgs(), ((Value)items[4]).CreateTreeViewArgs(), ((Collection)items[5]).CreateTreeViewArgs(),
                ((TypeField)items[6]).CreateTreeViewArgs()
            };
            var visitor = new Visitor();

            foreach (var arg in args)
            {
                arg.Accept(visitor);
            }
            ((VALProgram)null).CreateTreeViewArgs().Accept(visitor);
            ((Collection)null).CreateTreeViewArgs().Accept(visitor);

            // Equality proves each item went to its own overload exactly once, and that the two
            // args built from null items added nothing.
            Assert.Equal(items, visitor.Visited);
        }

        [Fact]
        public void ShowCollectionFindsTheDatabaseThroughTheCollection()
        {
            var application = Application();
            var controller = application.applicationFactory.Controller;
            var collection = Collection(application, "pPoint", 1);

            // The database is found through the collection's identifier and its application. A
            // collection with no identifier or a null collection gives a null Database, and an
            // application gives its own database.
            var args = new ShowCollectionEventArgs(controller, collection, collection.Values[0]);

            Assert.Same(application.database, args.Database);
            Assert.Same(collection.Values[0], args.Value);
            Assert.Null(new ShowCollectionEventArgs(controller, new Collection()).Database);
            Assert.Null(new ShowCollectionEventArgs(controller, (Collection)null).Database);
            Assert.Same(application.database, new ShowCollectionEventArgs(controller, application).Database);
        }
    }
}
