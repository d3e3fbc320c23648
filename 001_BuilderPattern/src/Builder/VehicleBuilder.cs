using BuilderPattern.Product;

namespace BuilderPattern.Builder
{
    /// <summary>
    /// The Builder base class: one step per <see cref="Vehicle"/> part
    /// </summary>
    public abstract class VehicleBuilder
    {
        /// <summary>
        /// The <see cref="Vehicle"/> being built
        /// </summary>
        protected Vehicle vehicle;

        /// <summary>
        /// Start a new, empty <see cref="Vehicle"/>
        /// </summary>
        public void CreateNewVehicle()
        {
            this.vehicle = new Vehicle();
        }

        /// <summary>
        /// Hand back the <see cref="Vehicle"/> built so far
        /// </summary>
        /// <returns>The <see cref="Vehicle"/> being built</returns>
        public Vehicle GetVehicle()
        {
            return this.vehicle;
        }

        public abstract void SetModel();
        public abstract void SetEngine();
        public abstract void SetTransmission();
        public abstract void SetBody();
        public abstract void SetDoors();
        public abstract void SetAccessories();
    }
}
