/*
 * Fills each part of a Vehicle with fixed Ford Explorer values, one value per step override,
 * writing into the vehicle field inherited from VehicleBuilder.
 */
using BuilderPattern.Builder;

namespace BuilderPattern.ConcreteBuilders
{
    /// <summary>
    /// <see cref="VehicleBuilder"/> for the Ford Explorer
    /// </summary>
    public class FordExplorerBuilder : VehicleBuilder
    {
        /// <summary>
        /// Every step writes through the inherited vehicle field, which stays null until
        /// CreateNewVehicle runs, so that call must come first.
        /// </summary>
        public override void SetModel()
        {
            this.vehicle.Model = "Ford Explorer";
        }

        public override void SetEngine()
        {
            this.vehicle.Engine = "2.3L EcoBoost I-4";
        }

        public override void SetTransmission()
        {
            this.vehicle.Transmission = "10-speed automatic";
        }

        public override void SetBody()
        {
            this.vehicle.Body = "SUV";
        }

        public override void SetDoors()
        {
            this.vehicle.Doors = 4;
        }

        public override void SetAccessories()
        {
            // Adds rather than replaces, so running this step twice on one vehicle lists each
            // accessory twice.
            this.vehicle.Accessories.Add("Third-row seating");
            this.vehicle.Accessories.Add("Roof rails");
        }
    }
}
