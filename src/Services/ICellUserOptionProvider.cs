/*
 * Gets and sets one user option of a Cell as an XML element.
 */
using System.Xml.Linq;
using Staubli.Robotics.Models;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface ICellUserOptionProvider
    {
        XElement GetOption(Cell cell);

        void SetOption(XElement elt, Cell cell);
    }
}
