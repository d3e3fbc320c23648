/*
 * Checks that cloning a Commander through its StormTrooper base gives a separate Commander that
 * starts with the template's values, and that changing the clone leaves the template's values
 * unchanged.
 */
using PrototypePattern.ConcretePrototype;
using PrototypePattern.Prototype;
using Xunit;

namespace DesignPatterns.Tests
{
    public class PrototypeTests
    {
        [Fact]
        public void CloneIsANewObjectOfTheTemplatesTypeThatChangesApart()
        {
            StormTrooper template = new Commander();

            var clone = (StormTrooper)template.Clone();

            Assert.NotSame(template, clone);
            Assert.IsType<Commander>(clone);
            Assert.Equal(20, clone.FirePower);
            Assert.Equal(15, clone.Armor);

            clone.FirePower = 1;
            clone.Armor = 1;

            Assert.Equal(20, template.FirePower);
            Assert.Equal(15, template.Armor);
        }
    }
}
