/*
 * Registration data giving the view model type a search service handles.
 */
using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface ISearchAndReplaceServiceRegistration
    {
        Type ViewModelType { get; }
    }
}
