using System;
using System.Collections.Generic;
using Staubli.Robotics.Collections;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Values;
using NORRELIX.VAL3Studio.Interfaces.Models;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides data services.</summary>
    public interface IDataService
    {
        /// <summary>Gets the observable when data changed.</summary>
        IObservable<DataChangeSet> DataChanged { get; }

        /// <summary>Removes the datas.</summary>
        /// <param name="datas">The datas.</param>
        void RemoveDatas(IEnumerable<GlobalData> datas);

        /// <summary>Adds an new value to the collection.</summary>
        /// <param name="collection">The collection.</param>
        void AddNewValue(Collection collection);

        /// <summary>Adds the new values to the collection.</summary>
        /// <param name="collection">The collection.</param>
        /// <param name="count">The count.</param>
        void AddNewValues(Collection collection, int count);

        /// <summary>Inserts a new value to the collection at the index.</summary>
        /// <param name="collection">The collection.</param>
        /// <param name="index">The index.</param>
        void InsertNewValue(Collection collection, int index);

        /// <summary>Inserts the new values to the collection.</summary>
        /// <param name="collection">The collection.</param>
        /// <param name="index">The insertion index.</param>
        /// <param name="count">The count.</param>
        void InsertNewValues(Collection collection, int index, int count);

        /// <summary>Deletes the values.</summary>
        /// <param name="values">The values.</param>
        void DeleteValues(IEnumerable<Value> values);

        /// <summary>
        /// Checked before DeleteValues so that values which cannot be removed are never passed to
        /// it.
        /// </summary>
        bool CanDeleteValues(IEnumerable<Value> values);

        /// <summary>Adds the new data.</summary>
        /// <param name="parameters">The parameters.</param>
        GlobalData AddNewData(NewDataParameters parameters);

        /// <summary>Copies the data.</summary>
        /// <param name="data">The data to copy.</param>
        /// <param name="database">The database.</param>
        /// <returns>The new data.</returns>
        GlobalData CopyData(GlobalData data, Database database);

        /// <summary>Copies the variable of index from the database to this database</summary>
        GlobalData CopyField(Field field, Database database);

        /// <summary>Copies the geometric data.</summary>
        /// <param name="collection">The collection.</param>
        /// <param name="father">The father.</param>
        /// <param name="database">The database.</param>
        /// <returns>The new datas.</returns>
        IList<GlobalData> CopyGeometricCollection(Collection collection, Father father,
            Database database);

        /// <summary>Moves the data to the database.</summary>
        /// <param name="data">The data to move.</param>
        /// <param name="database">The database.</param>
        void MoveData(GlobalData data, Database database);

        /// <summary>Renames the data.</summary>
        /// <param name="data">The data to rename.</param>
        /// <param name="name">The new name.</param>
        void RenameData(GlobalData data, string name);

        /// <summary>Changes the access of the data.</summary>
        /// <param name="data">The data.</param>
        /// <param name="access">The access.</param>
        void ChangeAccess(GlobalData data, Access access);

        /// <summary>
        /// Move several Geometric Collections into one Collection (Frame, Tool...).
        /// </summary>
        /// <param name="collections">The collections.</param>
        /// <param name="children">Childs used to move each collection</param>
        /// <param name="father">(Compatibility with old Parent/Child)</param>
        /// <param name="application">The application.</param>
        void MoveGeometricData(IList<Collection> collections, IList<Child> children, Father father, VALApplication application);

        /// <summary>Determines whether the collection is a data collection.</summary>
        /// <param name="collection">The collection.</param>
        /// <returns>If data collection result.</returns>
        bool IsADataCollection(Collection collection);

        /// <summary>Gets the global data from the collection.</summary>
        /// <param name="collection">The collection.</param>
        /// <returns>The data.</returns>
        GlobalData GetDataFromCollection(Collection collection);

        /// <summary>Gets the variable (Field) from the collection.</summary>
        /// <param name="collection">The collection.</param>
        /// <returns>The variable.</returns>
        Field GetFieldFromCollection(Collection collection);

        /// <summary>Gets the database from the collection.</summary>
        /// <param name="collection">The collection.</param>
        /// <returns>The database.</returns>
        Database GetDatabase(Collection collection);

        /// <summary>Gets the application from the collection.</summary>
        /// <param name="collection">The collection.</param>
        /// <returns>The application.</returns>
        VALApplication GetApplication(Collection collection);

        /// <summary>Changes the value encapsupating with VDSL command.</summary>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="change">The change.</param>
        void ChangeValue<TValue>(TValue value, Action<TValue> change) where TValue : Value;

        /// <summary>Changes the values encapsupating with VDSL command.</summary>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="values">The values.</param>
        /// <param name="change">The change.</param>
        void ChangeValues<TValue>(IEnumerable<TValue> values, Action<IEnumerable<TValue>> change)
            where TValue : Value;

        /// <summary>
        /// Sizes holds one entry per dimension of the array collection; for example, a
        /// two-dimensional array resized to 3 by 4 is passed as {3, 4}.
        /// </summary>
        void ResizeCollection(ArrayCollection collection, IList<int> sizes);
    }
}
