/*
 * Event data for a save-as on a cell, giving the source and destination each as a name and a path.
 * The values are stored exactly as passed, with no null checks, and only the class itself can
 * change them after construction.
 */
using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public class SavingCellAsEventArgs : EventArgs
    {
        #region Constructors

        public SavingCellAsEventArgs(String
                                        sourceName,
                                        String sourcePath,
                                        String destName,
                                        String destPath)
        {
            this.SourceName = sourceName;
            this.SourcePath = sourcePath;
            this.DestinationName = destName;
            this.DestinationPath = destPath;
        }

        #endregion

        #region Properties

        public String SourceName { get; private set; }
        public String SourcePath { get; private set; }
        public String DestinationName { get; private set; }
        public String DestinationPath { get; private set; }

        #endregion
    }
}
