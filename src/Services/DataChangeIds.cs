/*
 * Two enums classify data changes. The first says what changed among collections, values, parents
 * and properties; the second has two members, Rename and Access.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using Staubli.Robotics;
    using Staubli.Robotics.Language;
    using Staubli.Robotics.Collections;
    using Staubli.Robotics.Language.Values;
    using Staubli.Robotics.Controller;

    public enum DataChangedReason
    {
        AddCollection,
        RemoveCollection,
        FatherChanged,
        AddValue,
        RemoveValue,
        DataPropertyChanged,
        Reset,
        ValueChanged
    }

    public enum DataPropertyChangedReason
    {
        Rename,
        Access
    }
}
