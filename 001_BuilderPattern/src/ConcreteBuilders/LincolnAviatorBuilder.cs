/*
 * Supplies Lincoln Aviator values for every VehicleBuilder step; the VehicleCreator director calls
 * these overrides in a set order after CreateNewVehicle, and GetVehicle then returns the filled
 * object.
 */
using BuilderPattern.Builder;

namespace BuilderPattern.ConcreteBuilders
{
    /// <summary>
    /// <see cref="VehicleBuilder"/> for the Lincoln Aviator
    /// </summary>
    public class LincolnAviatorBuilder : VehicleBuilder
    {
        public override void SetModel()
        {
            this.vehicle.Model = "Lincoln Aviator";
        }

        /// <summary>
        /// Only the model, engine and accessories differ from the Ford Explorer builder;
        /// transmission, body and door count are the same values.
        /// </summary>
        public override void SetEngine()
        {
            this.vehicle.Engine = "3.0L twin-turbo V6";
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
            // Appends to whatever the list already holds, so reusing a vehicle without
            // CreateNewVehicle keeps earlier entries.
            this.vehicle.Accessories.Add("Revel audio system");
            this.vehicle.Accessories.Add("Panoramic roof");
        }
    }
}
