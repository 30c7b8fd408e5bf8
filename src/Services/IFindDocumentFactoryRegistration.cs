/*
 * Registration data giving the view model type a find document factory handles.
 */
using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface IFindDocumentFactoryRegistration
    {
        Type ViewModelType { get; }
    }
}
