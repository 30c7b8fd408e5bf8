/*
 * Carries the name, type and father chosen for a new data item, together with the database passed
 * to the constructor.
 */
using System;
using Staubli.Robotics;
using Staubli.Robotics.Arms;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Types;
using Staubli.Robotics.Language.Values;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public class NewDataParameters
    {
        #region Constructors

        public NewDataParameters(Database db)
        {
            this.Database = db;
        }

        public Database Database { get; private set; }

        #endregion

        #region Properties

        public string Name { get; set; }

        public RoboticsType Type { get; set; }

        public Father Father { get; set; }

        public Kinematic GetKinematic()
        {
            // Any link in the chain may be null. If one is, or if the controller returns null, a
            // new Kinematic is returned, so the result is never null.
            return this.Database?.application?.applicationFactory?.Controller?.GetKinematic() ?? new Kinematic();
        }

        #endregion
    }
}
