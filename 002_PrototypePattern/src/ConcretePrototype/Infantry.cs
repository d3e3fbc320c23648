using PrototypePattern.Prototype;

namespace PrototypePattern.ConcretePrototype
{
    /// <summary>
    /// Relatively cheaper and more expendable <see cref="StormTrooper"/> Infantry
    /// </summary>
    public class Infantry : StormTrooper
    {
        /// <summary>
        /// Construct a more expendable Storm Trooper Infantry
        /// </summary>
        public Infantry()
        {
            // Every Infantry clone inherits these values, printed as "Firepower: 10, Armor: 9".
            this.FirePower = 10;
            this.Armor = 9;
        }
    }
}
