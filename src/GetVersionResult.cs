/*
 * Pairs a controller version with an optional target version.
 */
using System.Collections.Generic;
using Staubli.Robotics;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public class GetVersionResult
    {
        public GetVersionResult(SrcVersion controller, SrcVersion target = null)
        {
            // A null controller version falls back to the target, so when only a target is given
            // both properties hold it and GetVersions yields it twice.
            Controller = controller ?? target;
            Target = target;
        }

        public SrcVersion Controller { get; }

        public SrcVersion Target { get; }

        /// <summary>
        /// Target wins whenever it is present.
        /// </summary>
        public SrcVersion GetTargetOrController()
        {
            return Target ?? Controller;
        }

        public IEnumerable<SrcVersion> GetVersions()
        {
            if (Controller != null)
            {
                yield return Controller;
            }

            if (Target != null)
            {
                yield return Target;
            }
        }
    }
}
