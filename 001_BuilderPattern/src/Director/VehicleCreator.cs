using BuilderPattern.Builder;
using BuilderPattern.Product;

namespace BuilderPattern.Director
{
    /// <summary>
    /// The Director: builds a <see cref="Vehicle"/> by running every step of its <see cref="VehicleBuilder"/>
    /// </summary>
    public class VehicleCreator
    {
        private readonly VehicleBuilder builder;

        /// <summary>
        /// Construct a director for the given <see cref="VehicleBuilder"/>
        /// </summary>
        public VehicleCreator(VehicleBuilder builder)
        {
            this.builder = builder;
        }

        /// <summary>
        /// Start a new <see cref="Vehicle"/> and build each of its parts in turn
        /// </summary>
        public void CreateVehicle()
        {
            this.builder.CreateNewVehicle();
            this.builder.SetModel();
            this.builder.SetEngine();
            this.builder.SetTransmission();
            this.builder.SetBody();
            this.builder.SetDoors();
            this.builder.SetAccessories();
        }

        /// <summary>
        /// The finished <see cref="Vehicle"/>
        /// </summary>
        /// <returns>The <see cref="Vehicle"/> built by the last <see cref="CreateVehicle"/></returns>
        public Vehicle GetVehicle()
        {
            return this.builder.GetVehicle();
        }
    }
}
