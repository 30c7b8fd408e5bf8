/*
 * Name with an optional index, rendered as "Name[Index]", such as "io[3]" for ("io", 3), or as
 * just the name when the index is null.
 */
namespace NORRELIX.VAL3Studio.Interfaces
{
    public sealed class IoNameIndex
    {
        public IoNameIndex(string name, int? index)
        {
            Name = name;
            Index = index;
        }

        public string Name { get; }

        public int? Index { get; }

        public override string ToString()
        {
            return Index.HasValue
                ? string.Format("{0}[{1}]", Name, Index)
                : Name;
        }
    }
}
