/*
 * Wraps one object, fixed at construction, as the payload of a select-in-geometry request.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Events
{
    public class SelectInGeometryArgs
    {
        public object Value
        {
            get;
        }

        public SelectInGeometryArgs(object value)
        {
            this.Value = value;
        }
    }
}
