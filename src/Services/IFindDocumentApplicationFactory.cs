/*
 * Gathers the searchable documents of a VALApplication asynchronously and delivers them as one
 * sequence.
 */
using System;
using System.Collections.Generic;
using Staubli.Robotics.Language;
using NORRELIX.VAL3Studio.Interfaces.Models.Search;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface IFindDocumentApplicationFactory
    {
        IObservable<IEnumerable<IDocumentSeekable>> GetApplicationDocumentsAsync(VALApplication application);
    }
}
