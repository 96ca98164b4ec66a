/*
 * Parses a value of a quantity looked up by code and prints it, either as parsed or converted to
 * the unit that a named unit system gives that quantity; "--template" instead prints one property
 * template's settings. Main checks the argument count, finds the quantity ignoring case, parses
 * the value and then converts it. Every failure goes through Fail, which writes the message to
 * standard error and returns exit code 1.
 */
using System;
using Talneto.BaselineZ.Platform.Core.PropertyTemplates;
using Talneto.BaselineZ.Platform.Core.UnitSystems;
using UnitsNet;

namespace Talneto.UnitsExample
{
    /// <summary>
    /// Reads a value of a Jewel quantity and shows it in a unit system's unit, e.g.
    /// <c>DE "1500 ft" Metric</c>; <c>--template "name"</c> shows a property template.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Initialize.InitializeAll();
            // Checked before the usage test because two arguments are also a valid quantity call:
            // "--template x" prints template x and is never looked up as the quantity code
            // "--template".
            if (args.Length == 2 && args[0] == "--template")
                return PrintTemplate(args[1]);
            if (args.Length < 2 || args.Length > 3)
                return Fail("usage: UnitsExample <quantity code> \"<value> <unit>\" [<unit system>] | --template \"<name>\"");

            var quantity = new JewelQuantityMapper().FindQuantity(args[0], new QuantityFindOptions { IgnoreCase = true });
            if (quantity == null)
                return Fail("unknown quantity code: " + args[0]);

            // The text has to carry its own unit, e.g. "1500 ft", and the quantity's ValueType
            // decides which kind of UnitsNet quantity it is parsed into.
            if (!JewelQuantityFactory.Instance.TryParse(null, quantity.ValueType, args[1], out IQuantity value))
                return Fail("not a value of " + quantity.Name + ": " + args[1]);

            // With no unit system given, the value is printed in the unit it was typed in.
            if (args.Length == 2)
            {
                Console.WriteLine(value);
                return 0;
            }

            var unitSystem = JewelUnitSystems.FindJewelUnitSystem(args[2]);
            if (unitSystem == null)
                return Fail("unknown unit system: " + args[2]);

            // A unit system may have no unit for a quantity, and then the run fails instead of
            // converting.
            var unit = unitSystem.GetUnit(quantity);
            if (unit == null)
                return Fail(unitSystem.Name + " has no unit for " + quantity.Name);

            Console.WriteLine($"{value} = {value.ToUnit(unit)} ({unitSystem.Name})");
            return 0;
        }

        private static int PrintTemplate(string name)
        {
            var template = new JewelPropertyTemplateMapper().FindPropertyTemplate(name, new PropertyTemplateFindOptions { IgnoreCase = true });
            if (template == null)
                return Fail("unknown property template: " + name);

            // A template with no quantity prints "none"; the range is printed even when UseRange
            // is false, with "(not used)" after it.
            Console.WriteLine($"{template.Name}: quantity {template.Quantity?.Name ?? "none"}, {template.ValueType} {template.PropertyType}, scale {template.ScaleType}, colour set {template.ColorSetName}, range {template.Min} to {template.Max}{(template.UseRange ? "" : " (not used)")}");
            return 0;
        }

        private static int Fail(string message)
        {
            Console.Error.WriteLine(message);
            return 1;
        }
    }
}
