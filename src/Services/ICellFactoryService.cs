/*
 * Creates, opens and saves cells, saves a controller into a cell directory, and imports a
 * controller within a given Lifetime.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using Staubli.Robotics;
    using Staubli.Robotics.Controller;
    using Staubli.Robotics.Models;

    public interface ICellFactoryService
    {
        Cell NewCell(string path);

        CellOpen OpenCell(string path);

        void SaveCell(Cell cell);

        void SaveController(string cellDirectory, IController controller);

        CreateControllerResult ImportController(Lifetime lifetime, string path, ControllerVersion version);
    }
}
