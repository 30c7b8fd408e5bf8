/*
 * Named XML option of a cell; the name is required, while the XML element may be null.
 */
using System;
using System.Xml.Linq;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public sealed class CellOption
    {
        public CellOption([NotNull] string optionName, XElement option)
        {
            OptionName = optionName ?? throw new ArgumentNullException("optionName");
            Option = option;
        }

        public string OptionName { get; }

        public XElement Option { get; }
    }
}
