/*
 * Describes changes to data in an application as notification records. DataChangedId identifies a
 * datum by controller name, application path and data name, with value equality. DataChange
 * carries a reason plus that id, and its subclasses add father, property or reset details.
 * DataChangeSet groups such records. The extension methods take a global data, value, collection
 * or child, derive the controller name, logical application path and identifier name from it, and
 * build the matching record; the ones that return sequences do so lazily.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Values;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Value-equality key; all three parts are required, so comparison and hashing never see null.
    /// </summary>
    public sealed class DataChangedId : IEquatable<DataChangedId>
    {
        public DataChangedId(string controllerName, string applicationName, string dataId)
        {
            ControllerName = controllerName ?? throw new ArgumentNullException(nameof(controllerName));
            // Callers in this file pass the application's logical full path here.
            ApplicationPath = applicationName ?? throw new ArgumentNullException(nameof(applicationName));
            DataId = dataId ?? throw new ArgumentNullException(nameof(dataId));
        }

        public string ControllerName { get; }

        public string ApplicationPath { get; }
        public string DataId { get; }

        public override string ToString()
        {
            // For example, controller "C1", path "P" and data "d" give "C1/P/d".
            return ControllerName + "/" + ApplicationPath + "/" + DataId;
        }

        /// <summary>
        /// Ordinal string comparison of all three parts; a null other is unequal.
        /// </summary>
        public bool Equals(DataChangedId other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return this.ControllerName == other.ControllerName &&
                   this.ApplicationPath == other.ApplicationPath &&
                   this.DataId == other.DataId;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            var o = obj as DataChangedId;
            if (o == null) { return false; }
            return this.Equals(o);
        }

        /// <summary>
        /// Combines the three string hashes with multiply-by-397 and XOR; unchecked lets the
        /// multiplication wrap instead of throwing in checked builds. Equal ids give equal hashes
        /// because their strings are equal.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = this.ControllerName.GetHashCode();
                hashCode = (hashCode * 397) ^ this.ApplicationPath.GetHashCode();
                hashCode = (hashCode * 397) ^ this.DataId.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals(object, object) handles nulls on either side before calling the override,
        /// so two null ids compare equal and a single null compares unequal.
        /// </summary>
        public static bool operator ==(DataChangedId left, DataChangedId right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DataChangedId left, DataChangedId right)
        {
            return !Equals(left, right);
        }
    }

    class DataChange : IDataChange
    {
        /// <summary>
        /// Null parts throw here with this constructor's parameter names, before DataChangedId
        /// would see them.
        /// </summary>
        internal DataChange(DataChangedReason reason, string controllerName, string applicationPath, string changedIdentifier)
        {
            this.ChangeReason = reason;
            Id = new DataChangedId(
                controllerName ?? throw new ArgumentNullException(nameof(controllerName)),
                applicationPath ?? throw new ArgumentNullException(nameof(applicationPath)),
                changedIdentifier ?? throw new ArgumentNullException(nameof(changedIdentifier)));
        }

        public DataChangedReason ChangeReason { get; }
        public DataChangedId Id { get; }

        public override string ToString()
        {
            return $"{nameof(ChangeReason)}: {this.ChangeReason}, fullId:{Id}";
        }
    }

    sealed class DataChangeFather : DataChange, IChangeFatherChange
    {
        internal DataChangeFather(string controllerName, string applicationPath, string changedIdentifier, string @new, params string[] old)
            : base(DataChangedReason.FatherChanged, controllerName, applicationPath, changedIdentifier)
        {
            OldFatherId = old;
            NewFatherId = @new;
        }

        public string[] OldFatherId { get; }
        public string NewFatherId { get; }

        public override string ToString()
        {
            return $"{base.ToString()}, {nameof(OldFatherId)}: {OldFatherId}, {nameof(NewFatherId)}: {NewFatherId}";
        }
    }

    sealed class PropertyChangedChange : DataChange, IDataPropertyChange
    {
        internal PropertyChangedChange(string controllerName, string applicationPath, string changedIdentifier, DataPropertyChangedReason propertyChangeReason, string @new, string old)
            : base(DataChangedReason.DataPropertyChanged, controllerName, applicationPath, changedIdentifier)
        {
            // New is required, while Old may be null.
            New = @new ?? throw new ArgumentNullException(nameof(@new));
            Old = old;
            PropertyChangeReason = propertyChangeReason;
        }

        public string New { get; }
        public DataPropertyChangedReason PropertyChangeReason { get; }
        public string Old { get; }

        public override string ToString()
        {
            return $"{base.ToString()}, {nameof(PropertyChangeReason)}:{this.PropertyChangeReason}, {nameof(New)}: {New}, {nameof(Old)}: {Old}";
        }
    }

    sealed class ResetDataChange : DataChange, IResetDataChange
    {
        #region Constructors
        internal ResetDataChange(string controllerName, string applicationPath, string changedIdentifier, ResetDataChangedReason resetReason)
            : base(DataChangedReason.Reset, controllerName, applicationPath, changedIdentifier)
        {
            ResetReason = resetReason;
        }
        #endregion

        public ResetDataChangedReason ResetReason { get; }

        public override string ToString()
        {
            return $"{base.ToString()}, {nameof(ResetReason)}: {this.ResetReason}";
        }
    }

    /// <summary>
    /// Stores the given sequence without copying it; a lazy sequence from the factories below is
    /// evaluated again on each enumeration of Changes.
    /// </summary>
    public sealed class DataChangeSet
    {
        public DataChangeSet(IEnumerable<IDataChange> changes)
        {
            this.Changes = changes;
        }

        /// <summary>
        /// With params, a call with no arguments gives an empty array, not null.
        /// </summary>
        public DataChangeSet(params IDataChange[] changes)
        {
            this.Changes = changes;
        }

        public IEnumerable<IDataChange> Changes { get; }
    }

    public static class DataChangedExtension
    {
        /// <summary>
        /// A null application, or a null or empty controller name, throws
        /// InvalidOperationException; a null factory makes the ?. chain yield null, so it takes the
        /// same path.
        /// </summary>
        private static string GetControllerName(VALApplication app)
        {
            if (app == null)
            {
                throw new InvalidOperationException("app is null");
            }

            var controllerName = app.applicationFactory?.Controller.Name;
            if (string.IsNullOrEmpty(controllerName))
            {
                throw new InvalidOperationException("controller is null");
            }
            return controllerName;
        }

        /// <summary>
        /// Controller and path come from db.application, while the name comes from the data's
        /// collection identifier, so the database passed in decides which application is reported.
        /// </summary>
        private static IDataChange FromData(this GlobalData data, DataChangedReason reason, Database db)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            if (db == null)
            {
                throw new ArgumentNullException(nameof(db));
            }

            var controllerName = GetControllerName(db.application);

            return new DataChange(reason, controllerName, db.application.path.logicalFullPath, data.collection.identifier.Name);
        }

        /// <summary>
        /// For values, both the application and the name come from the value's own identifier.
        /// </summary>
        private static IDataChange FromValue(this Value data, DataChangedReason reason)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            var controllerName = GetControllerName(data.Identifier.Application);

            return new DataChange(reason, controllerName, data.Identifier.Application.path.logicalFullPath, data.Identifier.Name);
        }
        #region Add/Remove
        /// <summary>
        /// Uses the data's own database for controller and path.
        /// </summary>
        public static IDataChange CreateAdds(this GlobalData data)
        {
            return data.FromData(DataChangedReason.AddCollection, data.database);
        }

        public static IEnumerable<IDataChange> CreateAdds(this IEnumerable<GlobalData> data)
        {

            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            // Lazy: names are resolved, and any exception is thrown, only when the result is
            // enumerated.
            return data.Select(o => o.FromData(DataChangedReason.AddCollection, o.database));
        }

        public static IDataChange CreateRemoves(this GlobalData data, Database db)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            if (db == null)
            {
                throw new ArgumentNullException(nameof(db));
            }
            // Here the database is passed explicitly, whereas CreateAdds reads it from the data.
            return data.FromData(DataChangedReason.RemoveCollection, db);
        }

        public static IEnumerable<IDataChange> CreateRemoves(this IEnumerable<GlobalData> data, Database db)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            if (db == null)
            {
                throw new ArgumentNullException(nameof(db));
            }
            return data.Select(o => o.FromData(DataChangedReason.RemoveCollection, db));
        }

        public static IChangeFatherChange CreateFatherChanged(this Staubli.Robotics.Collections.Collection collection, Father @new, params Father[] old)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }
            var controllerName = GetControllerName(collection.identifier.Application);
            // The old fathers' names are collected into an array eagerly by ToArray; a null new
            // father gives a null NewFatherId.
            return new DataChangeFather(controllerName, collection.identifier.Application.path.logicalFullPath, collection.identifier.Name, @new?.Identifier.Name,
                 old.WhereNotNull().Select(o => o.Identifier.Name).ToArray()
                );
        }

        /// <summary>
        /// The single old father's name is wrapped in the params array, so a null old gives an
        /// array holding one null.
        /// </summary>
        public static IChangeFatherChange CreateFatherChanged(this Child child, Father @new, Father old)
        {
            if (child == null)
            {
                throw new ArgumentNullException(nameof(child));
            }

            var controllerName = GetControllerName(child.Identifier.Application);
            return new DataChangeFather(controllerName, child.Identifier.Application.path.logicalFullPath, child.Identifier.Name, @new?.Identifier.Name,
              old?.Identifier.Name
                );
        }

        #endregion

        #region Value
        public static IDataChange CreateAdds(this Value data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            return data.FromValue(DataChangedReason.AddValue);
        }

        /// <summary>
        /// An index of -1 takes the last count values in their original order; any other index
        /// takes count values starting at index. Both results are lazy.
        /// </summary>
        public static IEnumerable<IDataChange> CreateAdds(this Staubli.Robotics.Collections.Collection data, int index, int count)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            // Example with five values and count 2: reversing puts original positions 4 and 3
            // first, the filter keeps them, and the second Reverse restores the order 3, 4.
            if (index == -1)
            {
                return
                 data.Reverse().Where((_, i) => i < count).Select(value => value.FromValue(DataChangedReason.AddValue)).Reverse();
            }
            else
            {
                // Takes the count values from index on, index itself included. For example, with
                // index 1 and count 2, positions 1 and 2 are taken.
                return data.Where((_, i) => i >= index && i < index + count).Select(value => value.FromValue(DataChangedReason.AddValue));
            }
        }

        /// <summary>
        /// Lazy, like the other sequence factories: each value is resolved only on enumeration.
        /// </summary>
        public static IEnumerable<IDataChange> CreateRemoves(this IEnumerable<Value> values)
        {
            if (values == null)
            {
                throw new ArgumentNullException(nameof(values));
            }

            return values.Select(value => value.FromValue(DataChangedReason.RemoveValue));
        }

        #endregion

        #region Reset

        /// <summary>
        /// A reset is reported for the whole collection, identified by its identifier name.
        /// </summary>
        public static IDataChange CreateReset(this Staubli.Robotics.Collections.Collection collection, ResetDataChangedReason reason)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }
            var controllerName = GetControllerName(collection.identifier.Application);

            return new ResetDataChange(controllerName, collection.identifier.Application.path.logicalFullPath, collection.identifier.Name, reason);
        }
        #endregion

        #region Property Change
        /// <summary>
        /// Note the argument order: old comes before new here, while PropertyChangedChange takes
        /// new first. Both must be non-null, and the record is keyed by the collection's name.
        /// </summary>
        public static IDataChange CreateDataPropertyChanged(this GlobalData data, DataPropertyChangedReason propertyChangeReason, string old, string @new)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            if (old == null)
            {
                throw new ArgumentNullException(nameof(old));
            }
            if (@new == null)
            {
                throw new ArgumentNullException(nameof(@new));
            }
            var controllerName = GetControllerName(data.collection.identifier.Application);

            return new PropertyChangedChange(controllerName, data.collection.identifier.Application.path.logicalFullPath, data.collection.identifier.Name, propertyChangeReason, @new, old);
        }
        #endregion

        #region ValueChanged
        public static IDataChange CreateValueChanged(this Value value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            // Unlike the other factories, this reads the controller name directly: a null name
            // throws InvalidOperationException, but an empty name is accepted.
            var controllerName = value.Identifier.Application.applicationFactory.Controller.Name ?? throw new InvalidOperationException();
            return new DataChange(DataChangedReason.ValueChanged, controllerName, value.Identifier.Application.path.logicalFullPath, value.Identifier.Name);
        }
        #endregion

    }
}
