using System;
using System.Diagnostics;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    /// <summary>
    /// Controller option
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    public class ControllerOption : IEquatable<ControllerOption>
    {
        /// <summary>VAL3 option</summary>
        public const string Val3Option = "VAL 3";

        /// <summary>Legacy editor option</summary>
        public const string LegacyEditorOption = "legacyEditor";

        /// <summary>Demo option</summary>
        public const string Demo = "Demo";

        /// <summary>Disabled option</summary>
        public const string Disabled = "";

        /// <summary>Name</summary>
        public string Name { get; }

        /// <summary>Value</summary>
        public string Value { get; }

        /// <summary>Type</summary>
        public string Type { get; }

        /// <summary>Initialize a new object of type <see cref="ControllerOption"/></summary>
        /// <param name="name">Name</param>
        /// <param name="value">Value</param>
        /// <param name="type">Type</param>
        public ControllerOption(string name, string value = Disabled, string type = null)
        {
            // Only the name is required; a null value becomes the empty Disabled value and a null
            // type becomes "String".
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            this.Name = name;
            this.Value = value ?? "";
            this.Type = type ?? "String";
        }

        /// <summary>Returns a value indicating whether two specified controller options are equal</summary>
        /// <param name="other">Other controller option</param>
        public bool Equals(ControllerOption other)
        {
            // Casts to object so the null and identity checks don't call the overloaded == and
            // recurse.
            if ((object) other == null) return false;
            if ((object) this == other) return true;
            return string.Equals(this.Name, other.Name)
                   && string.Equals(this.Value, other.Value)
                   && string.Equals(this.Type, other.Type);
        }

        /// <summary>Returns a value indicating whether the specified controller option is equal to the current instance.</summary>
        /// <param name="obj">Other controller option</param>
        public override bool Equals(Object obj)
        {
            if (obj == null) return false;
            if ((object) this == obj) return true;
            // Exact type match is required, so a derived option never equals a base one.
            if (obj.GetType() != GetType()) return false;
            return Equals((ControllerOption) obj);
        }

        /// <summary>Computes a hash code for this controller option</summary>
        /// <returns>A hash code</returns>
        public override int GetHashCode()
        {
            // Safe from null because the constructor never leaves Name, Value or Type null; XOR
            // gives equal hashes for swapped fields, for example Name "a" with Value "b" and the
            // reverse.
            return Name.GetHashCode() ^ Value.GetHashCode() ^ Type.GetHashCode();
        }

        /// <summary>Returns a value indicating whether two specified controller options are equal</summary>
        /// <param name="left">The first object to compare</param>
        /// <param name="right">The second object to compare</param>
        /// <returns><c>true</c> if <paramref name="left"/> is equal to <paramref name="right"/>; otherwise <c>false</c></returns>
        public static bool operator ==(ControllerOption left, ControllerOption right)
        {
            // Static object.Equals handles null on either side before calling the virtual Equals.
            return Equals(left, right);
        }

        /// <summary>Returns a value indicating whether two specified controller options are not equal</summary>
        /// <param name="left">The first object to compare</param>
        /// <param name="right">The second object to compare</param>
        /// <returns><c>true</c> if <paramref name="left"/> is not equal to <paramref name="right"/>; otherwise <c>false</c></returns>
        public static bool operator !=(ControllerOption left, ControllerOption right)
        {
            return !Equals(left, right);
        }

        internal string DebuggerDisplay
        {
            get
            {
                return $"Name: {Name}, Value: {Value}";
            }
        }

        /// <summary>Text representation of this controller option</summary>
        /// <returns>A string value</returns>
        public override string ToString()
        {
            // Type is not part of the text, so two options differing only by type print the same.
            return DebuggerDisplay ?? "";
        }
    }
}
