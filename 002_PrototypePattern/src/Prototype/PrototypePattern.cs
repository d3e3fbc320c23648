using System;
using PrototypePattern.ConcretePrototype;
using PrototypePattern.Prototype;

namespace PrototypePattern.Prototype
{
    /// <summary>
    /// The Prototype base class
    /// </summary>
    public abstract class StormTrooper : ICloneable
    {
        /// <summary>
        /// Quantity of projectiles that this <see cref="StormTrooper"/> can deliver per clip
        /// </summary>
        public int FirePower { get; set; }

        /// <summary>
        /// Quantity of projectile hits that this <see cref="StormTrooper"/> can withstand before becoming casualty
        /// </summary>
        public int Armor { get; set; }

        /// <summary>
        /// ICloneable
        /// </summary>
        /// <returns>New <see cref="StormTrooper"/> instance</returns>
        public object Clone()
        {
            // MemberwiseClone makes a shallow copy that keeps the runtime type, so a Commander
            // clones to a Commander; both properties are ints, so the copy shares no state with
            // its source.
            return this.MemberwiseClone();
        }
    }
}

namespace PrototypePattern.ConcretePrototype
{
    /// <summary>
    /// Very valuable (yet expendable) <see cref="StormTrooper"/>
    /// </summary>
    public class Commander : StormTrooper
    {
        /// <summary>
        /// Construct a valuable Storm Trooper Commander
        /// </summary>
        public Commander()
        {
            // These fixed values are what every clone of a Commander starts with, printed as
            // "Firepower: 20, Armor: 15".
            this.Armor = 15;
            this.FirePower = 20;
        }
    }
}

namespace PrototypePattern
{
    class Program
    {
        static void Main()
        {
            // Each template is built once; later soldiers come from cloning, which copies values
            // without rerunning the constructor.
            Commander truper = new Commander();
            Infantry soldier = new Infantry();

            // Clone returns object, so "as" yields null rather than throwing if the runtime type
            // does not match.
            var clonedCommander = truper.Clone() as Commander;
            var clonedInfantry = soldier.Clone() as Infantry;

            // Deploy
            if (clonedCommander != null)
                Console.WriteLine("Firepower: {0}, Armor: {1}", clonedCommander.FirePower, clonedCommander.Armor);
            if (clonedInfantry != null)
                Console.WriteLine("Firepower: {0}, Armor: {1}", clonedInfantry.FirePower, clonedInfantry.Armor);
        }
    }
}
