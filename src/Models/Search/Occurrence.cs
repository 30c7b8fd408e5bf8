/*
 * Immutable value for a match span, made of a start position and a length and compared field by
 * field.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models.Search
{
    using System;

    [Serializable]
    public struct Occurrence : IEquatable<Occurrence>
    {
        private readonly int m_position;
        private readonly int m_length;

        /// <summary>
        /// empty is position 0 with length -1, so it differs from a zero-length match at position
        /// 0, which is (0, 0).
        /// </summary>
        static public Occurrence empty { get { return Empty; } }

        public int position { get { return m_position; } }
        public int length   { get { return m_length  ; } }

        public Occurrence(Occurrence occurrence)
        {
            m_position = occurrence.position;
            m_length   = occurrence.length;
        }

        public Occurrence(int pos, int length)
        {
            m_length   = length;
            m_position = pos;
        }

        public override bool Equals(object other)
        {
            // Only a boxed Occurrence can be equal; null or any other type returns false.
            if (other == null || this.GetType() != other.GetType())
            {
                return false;
            }

            return Equals((Occurrence)other);
        }

        public override int GetHashCode()
        {
            // XOR of the two fields. Equal values hash alike, but (3, 5) and (5, 3) also both hash
            // to 6.
            return position ^ length;
        }

        static public bool operator==(Occurrence occ1, Occurrence occ2)
        {
            return occ1.position == occ2.position &&
                   occ1.length   == occ2.length;
        }

        static public bool operator!=(Occurrence occ1, Occurrence occ2)
        {
            return !(occ1 == occ2);
        }

        #region IEquatable

        public bool Equals(Occurrence other)
        {
            return position == other.position && length == other.length;
        }

        #endregion

        /// <summary>
        /// Initialized before empty is first read, as with any static field initializer, even
        /// though it is declared last.
        /// </summary>
        static private readonly Occurrence Empty = new Occurrence(0, -1);
    }
}
