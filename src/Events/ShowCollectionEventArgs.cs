/*
 * Carries a controller and database, and optionally a collection and value, for a request to show
 * collection data. All properties are fixed at construction. The database is either passed
 * directly, read from an application, or derived from the collection's identifier.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Events
{
    using System;
    using Staubli.Robotics;
    using Staubli.Robotics.Collections;
    using Staubli.Robotics.Controller;
    using Staubli.Robotics.Language;
    using Staubli.Robotics.Language.Values;

    public class ShowCollectionEventArgs : EventArgs
    {
        public IController Controller { get; private set; }

        public Database Database { get; private set; }

        public Collection Collection { get; private set; }

        public Value Value { get; private set; }

        public ShowCollectionEventArgs(IController controller, Database database)
        {
            Controller = controller;
            Database = database;
        }

        /// <summary>
        /// application must be non-null, since its database field is read without a null check.
        /// </summary>
        public ShowCollectionEventArgs(IController controller, VALApplication application)
        {
            Controller = controller;
            Database = application.database;
        }

        /// <summary>
        /// Chains to the four-argument constructor with a null Value.
        /// </summary>
        public ShowCollectionEventArgs(IController controller, Collection collection) : this(controller, collection, null)
        {
            // NOP
        }

        public ShowCollectionEventArgs(IController controller, Collection collection, Value value)
        {
            Controller = controller;
            // The null-conditional chain leaves Database null, rather than throwing, when the
            // collection, its identifier or its Application is null.
            Database = collection?.identifier?.Application?.database;
            Collection = collection;
            Value = value;
        }
    }
}
