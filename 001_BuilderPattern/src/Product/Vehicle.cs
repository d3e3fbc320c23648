/*
 * Holds a vehicle's model, engine, transmission, body, door count and accessory list as settable
 * properties, and prints them to the console.
 */
using System.Collections.Generic;

namespace BuilderPattern.Product
{
    public class Vehicle
    {
        public string Model { get; set; }
        public string Engine { get; set; }
        public string Transmission { get; set; }
        public string Body { get; set; }
        public int Doors { get; set; }
        public List<string> Accessories { get; set; }

        public Vehicle()
        {
            // Starts with an empty list, so ShowInfo prints only the heading when no accessories
            // are added; a null list would make its loop throw.
            Accessories = new List<string>();
        }

        public void ShowInfo()
        {
            System.Console.WriteLine("Model: {0}", Model);
            System.Console.WriteLine("Engine: {0}", Engine);
            System.Console.WriteLine("Body: {0}", Body);
            System.Console.WriteLine("Doors: {0}", Doors);
            System.Console.WriteLine("Transmission: {0}", Transmission);
            System.Console.WriteLine("Accessories:");
            // Prints each accessory on its own tab-indented line, in list order.
            foreach (var acc in Accessories)
            {
                System.Console.WriteLine("\t{0}", acc);
            }
        }
    }
}
