/*
 * Program source text with an in-edition flag.
 */
namespace NORRELIX.VAL3Studio.Interfaces
{
    public struct ProgramCodeData
    {
        public string Code { get; private set; }

        public bool IsInEdition { get; private set; }

        /// <summary>
        /// Chaining to this() initializes every field of the struct first, which lets the
        /// constructor assign the auto-properties.
        /// </summary>
        public ProgramCodeData(string code, bool isInEdit)
            : this()
        {
            Code = code;
            IsInEdition = isInEdit;
        }
    }
}
