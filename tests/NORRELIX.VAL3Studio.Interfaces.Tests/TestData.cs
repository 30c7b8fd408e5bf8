using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using NORRELIX.VAL3Studio.Interfaces.Services;
using Staubli.IO.Path;
using Staubli.Robotics;
using Staubli.Robotics.Arms;
using Staubli.Robotics.Collections;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Values;

namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    /// <summary>
    /// VAL 3 data built with the stand-ins, linked as the IDE links them.
    /// </summary>
    internal static class TestData
    {
        public const string Path = "Disk://cell/app/app.pjx";

        /// <summary>
        /// Each call builds a new application with a new controller of the given name and
        /// kinematic, and a path fixed to Path.
        /// </summary>
        public static VALApplication Application(string controllerName = "Controller1", Kinematic kinematic = Kinematic.Serial)
        {
            var application = new VALApplication
            {
                applicationFactory = new ApplicationFactory { Controller = new RobotController { Name = controllerName, Kinematic = kinematic } },
                path = new NodePath { logicalFullPath = Path }
            };
            // The database is set after construction because it must refer back to the finished
            // application object.
            application.database = new Database { application = application };
            return application;
        }

        public static Identifier Id(VALApplication application, string name)
        {
            return new Identifier { Name = name, Application = application };
        }

        /// <summary>
        /// A collection named name whose values are name[0] to name[count - 1].
        /// </summary>
        public static Collection Collection(VALApplication application, string name, int count = 0)
        {
            // For name "p" and count 2 the values are "p[0]" and "p[1]". A count of 0 gives an
            // empty list.
            return new Collection
            {
                identifier = Id(application, name),
                Values = Enumerable.Range(0, count).Select(i => new Value { Identifier = Id(application, name + "[" + i + "]") }).ToList()
            };
        }
    }

    /// <summary>
    /// The host's hierarchy, as a map from each item to its parent.
    /// </summary>
    internal sealed class Hierarchy : IHierarchyService
    {
        public readonly Dictionary<object, object> Parents = new Dictionary<object, object>();

        public object GetParent(object item)
        {
            return Parents.TryGetValue(item, out var parent) ? parent : null;
        }

        public object GetAncestor(object item, Type type)
        {
            // Ancestors come nearest first, so the first one of the requested type is the nearest
            // such ancestor.
            return this.GetAncestors(item).Cast<object>().FirstOrDefault(type.IsInstanceOfType);
        }
    }

    /// <summary>
    /// The host's service locator, over the instances that a test registers.
    /// </summary>
    internal sealed class Locator : ServiceLocatorImplBase
    {
        /// <summary>
        /// Instances are keyed by the type argument given to Add, not by the instance's runtime
        /// type.
        /// </summary>
        public readonly Dictionary<Type, List<object>> Instances = new Dictionary<Type, List<object>>();

        /// <summary>
        /// Add returns the locator so registrations can be chained, and repeated types accumulate
        /// in registration order.
        /// </summary>
        public Locator Add<T>(T instance)
        {
            if (!Instances.TryGetValue(typeof(T), out var list))
            {
                Instances[typeof(T)] = list = new List<object>();
            }
            list.Add(instance);
            return this;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            // The key is ignored and the first registered instance is returned. An unregistered
            // type makes the dictionary indexer throw KeyNotFoundException.
            return Instances[serviceType].First();
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            // An unregistered type gives an empty sequence instead of an error.
            return Instances.TryGetValue(serviceType, out var list) ? list : Enumerable.Empty<object>();
        }
    }
}
