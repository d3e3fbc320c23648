/*
 * Builds and prints two vehicles in turn. Each gets a new VehicleCreator holding a different
 * builder, and the program calls CreateVehicle, then GetVehicle, then ShowInfo on the result.
 */
using BuilderPattern.ConcreteBuilders;
using BuilderPattern.Director;

namespace BuilderPattern
{
    internal class Program
    {
        private static void Main()
        {
            var creator = new VehicleCreator(new FordExplorerBuilder());
            creator.CreateVehicle();
            var ford = creator.GetVehicle();
            ford.ShowInfo();
            System.Console.WriteLine("---------------------------------------------");
            creator = new VehicleCreator(new LincolnAviatorBuilder());
            creator.CreateVehicle();
            var aviator = creator.GetVehicle();
            aviator.ShowInfo();
        }
    }
}
