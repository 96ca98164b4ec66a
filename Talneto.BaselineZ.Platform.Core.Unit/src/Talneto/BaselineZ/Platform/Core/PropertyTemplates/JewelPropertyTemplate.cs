/*
 * Builds a fixed catalogue of property templates, each a public static readonly field that creates
 * a PropertyTemplate through an object initializer and exposes it as IPropertyTemplate. Every
 * entry sets the same eleven members: a display name, a hard-coded Guid, a scale type, an optional
 * quantity descriptor from UnitsNet or UnitSystems.Quantities, a storage value type, a continuous
 * or discrete kind, a range flag, a palette name, a default colour and a Min/Max pair. No
 * initializer reads another field of the class, so the entries share no state and have no ordering
 * dependency between them. The runtime builds them together, in declaration order, no later than
 * the first read of any field, and callers then just read whichever field they need.
 */
namespace Talneto.BaselineZ.Platform.Core.PropertyTemplates
{
    using System;
    using UnitsNet;
    using UnitsNet.Units;
    using UnitSystems;
    using UnitSystems.Quantities;

    /// <summary>
    /// Has no instance members, so creating an instance gives nothing the static fields do not
    /// already offer. Many field names here (Area, Density, Mass, Pressure, Ratio, Temperature,
    /// Torque, Volume) match quantity type names. Inside this class a bare name such as Area binds
    /// to the field, not the type, so each quantity is written fully qualified, for example
    /// UnitsNet.Area.Info. A later initializer that read a field declared below it would see null,
    /// because static fields initialize in textual order.
    /// </summary>
    public class JewelPropertyTemplate
    {
        /// <summary>
        /// Matches TwoWayTime in every member except Name and Guid, including the TwoWayTravelTime
        /// quantity, so both convert with the same time units. The Guid(int, short, short, byte ×
        /// 8) overload accepts negative int and short arguments. The same eleven arguments give the
        /// same identifier on every run, and changing any one of them yields an unrelated Guid.
        /// </summary>
        public static readonly IPropertyTemplate OneWayTime = new PropertyTemplate
        {
            Name = "1-Way Time",
            Guid = new Guid(1624582664, 4697, -12425, 31, 226, 252, 213, 90, 200, 180, 227),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.TwoWayTravelTime.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.5f, 0, 0.5f),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Min and Max are both 0, so Max − Min is 0 and the pair spans nothing. UseRange is false
        /// here, as it is in every template in this class. The Time template further down uses the
        /// same quantity, Float64 storage and "Depth" palette, but a different colour.
        /// </summary>
        public static readonly IPropertyTemplate TwoWayTime = new PropertyTemplate
        {
            Name = "2-Way Time",
            Guid = new Guid(-1917315518, -6877, 11615, 3, 236, 200, 214, 37, 104, 157, 52),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.TwoWayTravelTime.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.5f, 0, 0.5f),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Uses the LogarithmicReversed scale with a positive Min, so both bounds have a defined
        /// logarithm. Max / Min = 0.0007874016 / 0.0001312336 = 6.0, which is about 0.78 decades.
        /// ShearSlownessLog uses the same quantity, scale and Min, with a wider Max.
        /// </summary>
        public static readonly IPropertyTemplate AcousticSlownessLog = new PropertyTemplate
        {
            Name = "Acoustic Slowness, log",
            Guid = new Guid(1257024895, 11908, 3497, 206, 49, 1, 195, 187, 74, 60, 202),
            ScaleType = PropertyScaleType.LogarithmicReversed,
            Quantity = UnitSystems.Quantities.AcousticSlowness.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.0f, 0.48828125f, 0.0f),
            Min = 0.0001312336,
            Max = 0.0007874016
        };

        /// <summary>
        /// Actnum is the only template in this class stored as Bool. Quantity is null because there
        /// is no unit to convert, and it is marked Discrete like the other unit-less code
        /// templates. The Min/Max of 0/0 set no span.
        /// </summary>
        public static readonly IPropertyTemplate Actnum = new PropertyTemplate
        {
            Name = "Actnum",
            Guid = new Guid(1422605567, -28617, -7743, 161, 131, 85, 66, 206, 247, 40, 66),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Bool,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 0.0f, 1.0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Float32 storage is paired with a Max of 6.283185307179586, which is 2π to double
        /// precision. A float keeps only about seven significant digits, so 2π stored as Float32
        /// becomes 6.2831855. That value, widened back to double, is about 1.7e-7 larger than Max.
        /// </summary>
        public static readonly IPropertyTemplate Angle = new PropertyTemplate
        {
            Name = "Angle",
            Guid = new Guid(1825502277, 1587, 19300, 30, 254, 51, 63, 79, 141, 105, 41),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PlaneAngle.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 0f),
            Min = 0.000000,
            Max = 6.283185307179586
        };

        /// <summary>
        /// Aquifer, Cell Type, Compartment, FluidType, Material, Segment and Zone all set Int16
        /// Discrete storage, a null Quantity, the same three colour components and 0/0 bounds. Only
        /// Name and Guid separate these seven, so comparing their other members cannot tell them
        /// apart.
        /// </summary>
        public static readonly IPropertyTemplate Aquifer = new PropertyTemplate
        {
            Name = "Aquifer",
            Guid = new Guid(482654024, -31401, -21065, 94, 92, 137, 204, 109, 76, 67, 46),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.8039216f, 0.52156866f, 0.24705882f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The UnitsNet prefix is required here because the field itself is named Area, and a bare
        /// Area.Info would bind to this IPropertyTemplate. Element surface area and Triangle Area
        /// reuse the same quantity with other colours, and Triangle Area also uses another palette.
        /// </summary>
        public static readonly IPropertyTemplate Area = new PropertyTemplate
        {
            Name = "Area",
            Guid = new Guid(-246420258, 29849, 12017, 215, 129, 203, 154, 89, 6, 66, 20),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Area.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 0.0f, 1.0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Max 6.283185307 is 2π cut at nine decimals, about 1.8e-10 below the 6.283185307179586
        /// used by Angle. Colour uses the four-argument PropertyColor overload. Dip azimuth repeats
        /// this template in every member but Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate Azimuth = new PropertyTemplate
        {
            Name = "Azimuth",
            Guid = new Guid(2020813218, 1425, 16396, 152, 93, 100, 23, 135, 219, 193, 148),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Azimuth.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Circ_RedBlackBlueWhiteRed",
            Color = new PropertyColor(0.0f, 0.0f, 1.0f, 1.0f),
            Min = 0.000000,
            Max = 6.283185307
        };

        /// <summary>
        /// The quantity comes from the project's UnitSystems.Quantities namespace, not from
        /// UnitsNet. Both namespaces are imported at the top, so spelling out the namespace fixes
        /// which type supplies the Info descriptor.
        /// </summary>
        public static readonly IPropertyTemplate BarrelOfOilEquivalent = new PropertyTemplate
        {
            Name = "Barrel of Oil Equivalent",
            Guid = new Guid(873949816, 21734, 21119, 5, 26, 15, 249, 126, 230, 138, 131),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.BarrelOfOilEquivalent.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 0.0f, 1.0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Shares the WellBoreDiameter quantity, storage and palette with Diameter. The two differ
        /// only in Name, Guid and the colour, which here is (0.5, 0, 0) and there is mid-grey (0.5,
        /// 0.5, 0.5).
        /// </summary>
        public static readonly IPropertyTemplate Caliper = new PropertyTemplate
        {
            Name = "Caliper",
            Guid = new Guid(596792274, -20335, 31842, 141, 61, 210, 49, 232, 90, 92, 54),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.WellBoreDiameter.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.5f, 0, 0),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// An unscaled Int16 code, so stored values are limited to −32768..32767. Otherwise it has
        /// the same shape as Aquifer: no quantity, Discrete, and 0/0 bounds.
        /// </summary>
        public static readonly IPropertyTemplate CellType = new PropertyTemplate
        {
            Name = "Cell Type",
            Guid = new Guid(926214868, -29179, -5110, 33, 121, 92, 123, 138, 95, 101, 245),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.8039216f, 0.52156866f, 0.24705882f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Another Int16 Discrete code that matches Aquifer in everything but Name and Guid. The
        /// Guid is therefore the only member that can identify this template reliably.
        /// </summary>
        public static readonly IPropertyTemplate Compartment = new PropertyTemplate
        {
            Name = "Compartment",
            Guid = new Guid(-2142574219, 23118, 25660, 186, 46, 187, 101, 112, 21, 41, 227),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.8039216f, 0.52156866f, 0.24705882f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses the Compressibility quantity from UnitSystems.Quantities. Inverse Pressure, further
        /// down, has its own quantity and colour. The two templates keep separate unit handling
        /// even though both are Float64 and Linear.
        /// </summary>
        public static readonly IPropertyTemplate Compressibility = new PropertyTemplate
        {
            Name = "Compressibility",
            Guid = new Guid(1638620536, 12631, -865, 208, 2, 195, 60, 10, 118, 24, 189),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Compressibility.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.5f, 0.62745f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses the Logarithmic scale on UnitsNet.Permeability. CorePermeabilityVert repeats every
        /// member except Name and Guid. PermeabilityX, PermeabilityY and PermeabilityZ use the same
        /// quantity and scale, with their own colour and bounds.
        /// </summary>
        public static readonly IPropertyTemplate CorePermeabilityHoriz = new PropertyTemplate
        {
            Name = "Core Permeability, Horiz",
            Guid = new Guid(-114599525, 27471, -22563, 246, 63, 141, 48, 80, 218, 102, 210),
            ScaleType = PropertyScaleType.Logarithmic,
            Quantity = UnitsNet.Permeability.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.010000,
            Max = 0.000000
        };

        /// <summary>
        /// Differs from CorePermeabilityHoriz only in Name and Guid, so the horizontal and vertical
        /// variants are separated by identifier alone, not by any numeric setting.
        /// </summary>
        public static readonly IPropertyTemplate CorePermeabilityVert = new PropertyTemplate
        {
            Name = "Core Permeability, Vert",
            Guid = new Guid(1959824418, 8692, 32025, 244, 102, 170, 0, 14, 25, 3, 229),
            ScaleType = PropertyScaleType.Logarithmic,
            Quantity = UnitsNet.Permeability.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.010000,
            Max = 0.000000
        };

        /// <summary>
        /// Int32 continuous storage with a null Quantity and the "RGB" palette. It is identical to
        /// the RGB template apart from Name and Guid, including the mid-grey default colour (0.5,
        /// 0.5, 0.5).
        /// </summary>
        public static readonly IPropertyTemplate CorePhoto = new PropertyTemplate
        {
            Name = "Core Photo",
            Guid = new Guid(-1510111875, -23086, -27798, 214, 221, 53, 124, 140, 186, 139, 165),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "RGB",
            Color = new PropertyColor(0.5f, 0.5f, 0.5f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// This is the only template in the class that uses the Geometric scale type. It shares
        /// UnitsNet.Ratio with Porosity, which is Linear with bounds 0..1.
        /// </summary>
        public static readonly IPropertyTemplate CorePorosity = new PropertyTemplate
        {
            Name = "Core Porosity",
            Guid = new Guid(-1877037356, -23907, -20717, 150, 217, 89, 254, 227, 190, 42, 49),
            ScaleType = PropertyScaleType.Geometric,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 5.0,
            Max = 0.00000
        };

        /// <summary>
        /// One of four templates on VolumeGasCumulative. Injection, lift and sales share every
        /// member except Name and Guid. Production uses the same quantity but a pure red colour (1,
        /// 0, 0).
        /// </summary>
        public static readonly IPropertyTemplate CumulativeGasInjection = new PropertyTemplate
        {
            Name = "Cumulative Gas Injection",
            Guid = new Guid(477399085, 692, -2014, 110, 236, 214, 109, 149, 60, 66, 76),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeGasCumulative.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Identical to CumulativeGasInjection apart from Name and Guid, so it uses the same
        /// cumulative gas volume units and colour.
        /// </summary>
        public static readonly IPropertyTemplate CumulativeGasLift = new PropertyTemplate
        {
            Name = "Cumulative Gas Lift",
            Guid = new Guid(691247896, 7490, 28718, 46, 238, 38, 113, 41, 248, 204, 70),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeGasCumulative.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// The red colour (1, 0, 0) is the only member besides Name and Guid that sets this apart
        /// from the other cumulative gas templates.
        /// </summary>
        public static readonly IPropertyTemplate CumulativeGasProduction = new PropertyTemplate
        {
            Name = "Cumulative Gas Production",
            Guid = new Guid(-1564692451, -32253, 2002, 155, 114, 52, 226, 87, 178, 194, 87),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeGasCumulative.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 0),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Matches CumulativeGasInjection and CumulativeGasLift in every member but Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate CumulativeGasSales = new PropertyTemplate
        {
            Name = "Cumulative Gas Sales",
            Guid = new Guid(1608177901, -12007, -9167, 71, 95, 219, 196, 243, 46, 88, 139),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeGasCumulative.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Measures amount of substance through UnitsNet.AmountOfSubstance rather than a cumulative
        /// volume quantity, so its values convert between mole-based units, not volume units.
        /// </summary>
        public static readonly IPropertyTemplate CumulativeMolarProduction = new PropertyTemplate
        {
            Name = "Cumulative Molar Production",
            Guid = new Guid(1210494170, -29767, 30987, 5, 76, 195, 69, 188, 240, 114, 163),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.AmountOfSubstance.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Uses VolumeFluidCumulative, the liquid counterpart of the gas cumulative quantity. The
        /// pure green colour (0, 1, 0) separates it from the water production entry, which is blue.
        /// </summary>
        public static readonly IPropertyTemplate CumulativeOilProduction = new PropertyTemplate
        {
            Name = "Cumulative Oil Production",
            Guid = new Guid(421978251, -10960, -2338, 149, 83, 164, 126, 132, 14, 13, 177),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeFluidCumulative.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 0),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Shares VolumeFluidCumulative with the oil and water production templates. Its colour
        /// matches the gas injection, lift and sales templates rather than the other fluid ones.
        /// </summary>
        public static readonly IPropertyTemplate CumulativeWaterInjection = new PropertyTemplate
        {
            Name = "Cumulative Water Injection",
            Guid = new Guid(-1981600865, -16211, -25165, 135, 63, 88, 215, 201, 104, 130, 131),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeFluidCumulative.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Same quantity as CumulativeOilProduction, with a pure blue colour (0, 0, 1) in place of
        /// green. The bounds are 0/0 as in the other cumulative templates.
        /// </summary>
        public static readonly IPropertyTemplate CumulativeWaterProduction = new PropertyTemplate
        {
            Name = "Cumulative Water Production",
            Guid = new Guid(1949131098, -2852, 1092, 216, 122, 157, 249, 202, 200, 192, 10),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeFluidCumulative.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Qualified as UnitsNet.Density because the field shares that name. It uses the "Depth"
        /// palette, and its colour matches MolarDensity and OverburdenDensity. Only
        /// OverburdenDensity among the three sets non-zero bounds.
        /// </summary>
        public static readonly IPropertyTemplate Density = new PropertyTemplate
        {
            Name = "Density",
            Guid = new Guid(-586060418, -16739, 21487, 193, 203, 60, 184, 150, 188, 228, 118),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Density.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.56078434f, 0.7372549f, 0.56078434f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// DepthAndElevation is also the quantity of Thickness and VerticalCoordinates, so all
        /// three convert with the same length units. This one alone uses the "Depth" palette.
        /// </summary>
        public static readonly IPropertyTemplate Depth = new PropertyTemplate
        {
            Name = "Depth",
            Guid = new Guid(-1386852249, 16660, 14262, 91, 44, 90, 189, 72, 194, 126, 241),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.DepthAndElevation.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Identical to Caliper except for Name, Guid and colour. Both use WellBoreDiameter,
        /// Float64, Linear and the "Property" palette.
        /// </summary>
        public static readonly IPropertyTemplate Diameter = new PropertyTemplate
        {
            Name = "Diameter",
            Guid = new Guid(1217722037, 9859, 28423, 242, 0, 199, 171, 149, 92, 4, 85),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.WellBoreDiameter.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.5f, 0.5f, 0.5f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The orange colour (1, 0.41, 0) also appears on ElectricalConductivity, InversePressure,
        /// MolarGasContent, NormalizedFluidDiffusivity, Salinity and VolumetricGasContent. Those
        /// templates cannot be told apart by colour.
        /// </summary>
        public static readonly IPropertyTemplate DiffusionCoefficient = new PropertyTemplate
        {
            Name = "Diffusion Coefficient",
            Guid = new Guid(1159018999, -3367, -10943, 60, 184, 42, 39, 95, 65, 178, 150),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Diffusion.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.41f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Carries an explicit DimensionlessQuantity descriptor. Unitless, further down, sets
        /// Quantity to null, so the two differ in whether any quantity metadata is attached.
        /// </summary>
        public static readonly IPropertyTemplate DimensionlessQuantity = new PropertyTemplate
        {
            Name = "Dimensionless Quantity",
            Guid = new Guid(820302877, -15727, 17597, 243, 251, 23, 72, 166, 9, 29, 87),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.DimensionlessQuantity.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Bounds run from 0 to π/2, 1.5707963267948966, stored as Float32. DipmeterDip uses the
        /// same quantity with Float64 storage, a different colour and a bound rounded at eleven
        /// decimals.
        /// </summary>
        public static readonly IPropertyTemplate Dip = new PropertyTemplate
        {
            Name = "Dip",
            Guid = new Guid(-77669894, 4128, -336, 171, 188, 32, 253, 73, 12, 231, 52),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Dip.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlueBlack",
            Color = new PropertyColor(0f, 0f, 0f),
            Min = 0.000000,
            Max = 1.5707963267948966
        };

        /// <summary>
        /// Repeats Azimuth in every member except Name and Guid, including the four-argument colour
        /// and the nine-decimal 2π Max.
        /// </summary>
        public static readonly IPropertyTemplate DipAzimuth = new PropertyTemplate
        {
            Name = "Dip azimuth",
            Guid = new Guid(1239954484, 30313, 29793, 13, 0, 174, 156, 229, 93, 134, 176),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Azimuth.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Circ_RedBlackBlueWhiteRed",
            Color = new PropertyColor(0.0f, 0.0f, 1.0f, 1.0f),
            Min = 0.000000,
            Max = 6.283185307
        };

        /// <summary>
        /// Unlike Azimuth, stores Float64 and uses the "WhiteBlueBlack" palette. Its Max
        /// 1.57079632679 is the same literal that DipmeterDip uses.
        /// </summary>
        public static readonly IPropertyTemplate DipmeterAzimuth = new PropertyTemplate
        {
            Name = "Dipmeter Azimuth",
            Guid = new Guid(-823937223, -8123, 3688, 198, 214, 36, 194, 59, 144, 158, 250),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Azimuth.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlueBlack",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 1.57079632679
        };

        /// <summary>
        /// Max 1.57079632679 is π/2 rounded at eleven decimals, about 4.9e-12 below
        /// 1.5707963267948966. It shares colour and palette with DipmeterAzimuth.
        /// </summary>
        public static readonly IPropertyTemplate DipmeterDip = new PropertyTemplate
        {
            Name = "Dipmeter Dip",
            Guid = new Guid(1590844666, 21055, -7263, 166, 242, 66, 153, 193, 237, 132, 63),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Dip.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlueBlack",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 1.57079632679
        };

        /// <summary>
        /// The 8-bit member of a trio of Discrete codes with no quantity: DiscreteByte is Int8,
        /// DiscreteShort is Int16 and DiscreteInt is Int32. Each has its own colour.
        /// </summary>
        public static readonly IPropertyTemplate DiscreteByte = new PropertyTemplate
        {
            Name = "Discrete Byte",
            Guid = new Guid(-2098556816, 14020, -25882, 28, 161, 195, 217, 200, 172, 104, 107),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.9607843f, 0.9607843f, 0.9607843f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The Int32 member of the discrete trio. Facies repeats this template apart from Name and
        /// Guid.
        /// </summary>
        public static readonly IPropertyTemplate DiscreteInt = new PropertyTemplate
        {
            Name = "Discrete Int",
            Guid = new Guid(939495884, 15996, -5790, 119, 109, 239, 176, 1, 94, 15, 185),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int32,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.5176471f, 0.5176471f, 0.5176471f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The Int16 member of the discrete trio. Layer repeats this template apart from Name and
        /// Guid.
        /// </summary>
        public static readonly IPropertyTemplate DiscreteShort = new PropertyTemplate
        {
            Name = "Discrete Short",
            Guid = new Guid(27133139, 26491, -6351, 158, 190, 39, 136, 235, 61, 113, 33),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.33333334f, 0.33333334f, 0.33333334f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses the Displacement quantity from UnitSystems.Quantities. It shares the cyan colour
        /// (0, 1, 1) with Depth, Energy, Length and several others.
        /// </summary>
        public static readonly IPropertyTemplate Displacement = new PropertyTemplate
        {
            Name = "Displacement",
            Guid = new Guid(125687678, -11667, 4620, 253, 4, 172, 160, 14, 237, 34, 202),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Displacement.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Distance, LateralCoordinates and LateralDimension are identical except for Name and
        /// Guid. Here Min and Max are written as int literals 0, which give the same value as the
        /// 0.000000 used elsewhere.
        /// </summary>
        public static readonly IPropertyTemplate Distance = new PropertyTemplate
        {
            Name = "Distance",
            Guid = new Guid(569681418, -3317, -13965, 94, 218, 0, 35, 46, 147, 205, 152),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Distance.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 0),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// Uses the DogLegSeverity quantity with the "Depth" palette and cyan colour. The 0/0
        /// bounds give no span.
        /// </summary>
        public static readonly IPropertyTemplate DLS = new PropertyTemplate
        {
            Name = "DLS",
            Guid = new Guid(666781381, -24437, 27624, 220, 169, 103, 1, 180, 21, 46, 71),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.DogLegSeverity.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0,
            Max = 0
        };

        /// <summary>
        /// One of the few templates here with a finite span starting at zero: 0..10 in
        /// DrillingExponent units.
        /// </summary>
        public static readonly IPropertyTemplate DrillingExponent = new PropertyTemplate
        {
            Name = "Drilling Exponent",
            Guid = new Guid(2018141521, 31919, -14343, 222, 141, 133, 62, 241, 249, 0, 149),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.DrillingExponent.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 10.000000
        };

        /// <summary>
        /// Bounded 0..2, the same pair StressRatio uses. The two templates are kept apart by their
        /// quantity descriptors, EffectiveStressRatio versus StressRatio.
        /// </summary>
        public static readonly IPropertyTemplate EffectiveStressRatio = new PropertyTemplate
        {
            Name = "Effective Stress Ratio",
            Guid = new Guid(-562944727, 567, -24020, 178, 134, 105, 196, 166, 89, 245, 7),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.EffectiveStressRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 2.000000
        };

        /// <summary>
        /// The quantity is the project's Conductivity type, not a UnitsNet one. Its orange colour
        /// is shared with DiffusionCoefficient.
        /// </summary>
        public static readonly IPropertyTemplate ElectricalConductivity = new PropertyTemplate
        {
            Name = "Electrical Conductivity",
            Guid = new Guid(-1653641703, -21338, -13783, 100, 127, 107, 186, 148, 17, 227, 121),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Conductivity.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.41f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The field name ElectricalPotential differs from the UnitsNet type name
        /// ElectricPotential, so here the prefix fixes the library type rather than avoiding the
        /// field.
        /// </summary>
        public static readonly IPropertyTemplate ElectricalPotential = new PropertyTemplate
        {
            Name = "Electrical Potential",
            Guid = new Guid(1771427162, 37, 2066, 33, 173, 173, 147, 11, 21, 223, 185),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.ElectricPotential.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Pairs with ElectricalPotential. It uses UnitsNet.ElectricResistance with the same colour
        /// and 0/0 bounds, and the field name again differs from the type name.
        /// </summary>
        public static readonly IPropertyTemplate ElectricalResistance = new PropertyTemplate
        {
            Name = "Electrical Resistance",
            Guid = new Guid(-1408697987, 22732, -27829, 99, 237, 233, 51, 128, 15, 243, 177),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.ElectricResistance.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Stored as a UnitsNet.Ratio with 0/0 bounds. It shares its colour with Ntg, which instead
        /// sets 0..1.
        /// </summary>
        public static readonly IPropertyTemplate ElementAspectRatio = new PropertyTemplate
        {
            Name = "Element aspect ratio",
            Guid = new Guid(-757338805, 10544, -4557, 220, 64, 39, 135, 124, 17, 45, 143),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.93333334f, 0.8666667f, 0.50980395f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Reuses UnitsNet.Area, like the Area template. Its pure green colour (0, 1, 0) is the
        /// only member besides Name and Guid that differs from Area.
        /// </summary>
        public static readonly IPropertyTemplate ElementSurfaceArea = new PropertyTemplate
        {
            Name = "Element surface area",
            Guid = new Guid(-1733076242, -18128, -29676, 47, 240, 110, 156, 185, 54, 147, 140),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Area.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0, 1f, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// One of seven MudWeight templates that share the bounds
        /// 958.577471032984..2396.44367758246. Max / Min = 2.5, so the span is 1437.866206549476 in
        /// the quantity's base unit. Changing one of the seven leaves the others untouched.
        /// </summary>
        public static readonly IPropertyTemplate EMWDrillingEvents = new PropertyTemplate
        {
            Name = "EMW Drilling Events",
            Guid = new Guid(600354395, 13751, -11772, 26, 90, 219, 113, 233, 243, 249, 195),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MudWeight.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0f, 0f, 0f),
            Min = 958.577471032984,
            Max = 2396.44367758246
        };

        /// <summary>
        /// Identical to EquivalentMudWeight except for Name and Guid, including the purple colour
        /// (0.5, 0, 0.5) and the shared mud-weight bounds.
        /// </summary>
        public static readonly IPropertyTemplate EMWOverburdenStress = new PropertyTemplate
        {
            Name = "EMW Overburden Stress",
            Guid = new Guid(-505129763, 31862, -10005, 69, 33, 247, 40, 97, 52, 29, 126),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MudWeight.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.5f, 0, 0.5f),
            Min = 958.577471032984,
            Max = 2396.44367758246
        };

        /// <summary>
        /// Same quantity, palette and bounds as the other EMW templates, with a dark blue colour
        /// (0, 0, 0.5).
        /// </summary>
        public static readonly IPropertyTemplate EMWStress = new PropertyTemplate
        {
            Name = "EMW Stress",
            Guid = new Guid(-28020934, -4515, 23163, 48, 102, 24, 21, 48, 168, 187, 172),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MudWeight.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.0f, 0.0f, 0.5f),
            Min = 958.577471032984,
            Max = 2396.44367758246
        };

        /// <summary>
        /// Qualified as UnitsNet.Energy because the field itself is named Energy. The bounds are
        /// 0/0.
        /// </summary>
        public static readonly IPropertyTemplate Energy = new PropertyTemplate
        {
            Name = "Energy",
            Guid = new Guid(831504988, 15889, -12857, 126, 84, 107, 131, 108, 202, 226, 185),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Energy.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Shares the mud-weight bounds and quantity. Its colour (0.5, 0, 0) matches Caliper,
        /// Pressure and PressureGradient.
        /// </summary>
        public static readonly IPropertyTemplate EquivalentCirculationDensity = new PropertyTemplate
        {
            Name = "Equivalent Circulation Density",
            Guid = new Guid(-1787813862, 10910, -79, 151, 188, 73, 196, 206, 82, 49, 129),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MudWeight.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.5f, 0, 0),
            Min = 958.577471032984,
            Max = 2396.44367758246
        };

        /// <summary>
        /// Same members as EMWOverburdenStress except Name and Guid, so the two are separable only
        /// by identifier.
        /// </summary>
        public static readonly IPropertyTemplate EquivalentMudWeight = new PropertyTemplate
        {
            Name = "Equivalent Mud Weight",
            Guid = new Guid(-505492601, -30204, 22756, 96, 118, 46, 81, 95, 114, 10, 155),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MudWeight.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.5f, 0, 0.5f),
            Min = 958.577471032984,
            Max = 2396.44367758246
        };

        /// <summary>
        /// The magenta colour (1, 0, 1) separates it from the other six mud-weight templates, which
        /// share its bounds 958.577…..2396.443….
        /// </summary>
        public static readonly IPropertyTemplate EquivalentStaticDensity = new PropertyTemplate
        {
            Name = "Equivalent Static Density",
            Guid = new Guid(809736124, 13848, -21858, 47, 13, 125, 76, 67, 23, 126, 244),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MudWeight.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(1f, 0, 1f),
            Min = 958.577471032984,
            Max = 2396.44367758246
        };

        /// <summary>
        /// Repeats DiscreteInt apart from Name and Guid: an Int32 Discrete code with no quantity
        /// and grey colour components.
        /// </summary>
        public static readonly IPropertyTemplate Facies = new PropertyTemplate
        {
            Name = "Facies",
            Guid = new Guid(1573037295, 3597, 14530, 190, 188, 46, 26, 0, 22, 9, 193),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int32,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.5176471f, 0.5176471f, 0.5176471f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// An Int32 Discrete code with the same colour as Aquifer. Region repeats this template
        /// except for Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate FailureCriterion = new PropertyTemplate
        {
            Name = "Failure Criterion",
            Guid = new Guid(-354810770, 12705, -22208, 101, 167, 236, 74, 241, 166, 167, 151),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int32,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.8039216f, 0.52156866f, 0.24705882f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A UnitsNet.Ratio bounded 0..1, the same span used by Porosity, Saturation and the other
        /// fraction-like templates.
        /// </summary>
        public static readonly IPropertyTemplate FaultSeal = new PropertyTemplate
        {
            Name = "Fault seal",
            Guid = new Guid(313111101, 28566, 28564, 36, 148, 204, 243, 69, 195, 153, 107),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Uses the VolumeExpansionFactor quantity. Its near-white grey colour matches
        /// DiscreteByte.
        /// </summary>
        public static readonly IPropertyTemplate FluidExpansionFactor = new PropertyTemplate
        {
            Name = "Fluid Expansion Factor",
            Guid = new Guid(-52158100, -17322, 3485, 222, 122, 57, 51, 45, 131, 72, 23),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeExpansionFactor.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.9607843f, 0.9607843f, 0.9607843f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Matches Aquifer in everything but Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate FluidType = new PropertyTemplate
        {
            Name = "FluidType",
            Guid = new Guid(1399269075, 31495, 2615, 172, 210, 182, 118, 63, 17, 57, 119),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.8039216f, 0.52156866f, 0.24705882f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Gas, oil and water formation volume factors each have their own quantity: Gas, Oil and
        /// WaterFormationVolumeFactor. Each converts independently.
        /// </summary>
        public static readonly IPropertyTemplate FormationVolumeFactorGas = new PropertyTemplate
        {
            Name = "Formation Volume Factor Gas",
            Guid = new Guid(-1567451660, -24851, -30299, 4, 105, 23, 61, 121, 91, 225, 191),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasFormationVolumeFactor.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.9f, 0.15f, 0.1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses OilFormationVolumeFactor with a green colour (0, 1, 0.1). The bounds are 0/0 like
        /// its gas and water siblings.
        /// </summary>
        public static readonly IPropertyTemplate FormationVolumeFactorOil = new PropertyTemplate
        {
            Name = "Formation Volume Factor Oil",
            Guid = new Guid(108388194, 13241, 3174, 32, 168, 233, 41, 128, 53, 102, 73),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.OilFormationVolumeFactor.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 1f, 0.1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses WaterFormationVolumeFactor with a pure blue colour. Only the quantity, Name, Guid
        /// and colour differ from the gas entry.
        /// </summary>
        public static readonly IPropertyTemplate FormationVolumeFactorWater = new PropertyTemplate
        {
            Name = "Formation Volume Factor Water",
            Guid = new Guid(1398037671, -27774, 30135, 24, 152, 2, 234, 173, 240, 254, 14),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.WaterFormationVolumeFactor.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 0.0f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses UnitsNet.Ratio bounded 0..1. FractionParticles instead uses the project's own
        /// Fraction quantity with 0/0 bounds, so the two convert through different quantity
        /// descriptors.
        /// </summary>
        public static readonly IPropertyTemplate Fraction = new PropertyTemplate
        {
            Name = "Fraction",
            Guid = new Guid(943036911, -26893, -25202, 31, 108, 157, 25, 163, 214, 207, 174),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Takes UnitSystems.Quantities.Fraction rather than UnitsNet.Ratio, with the same colour
        /// as Fraction but no 0..1 bounds.
        /// </summary>
        public static readonly IPropertyTemplate FractionParticles = new PropertyTemplate
        {
            Name = "Fraction particles",
            Guid = new Guid(-322810833, -14607, 15899, 48, 90, 131, 83, 84, 109, 165, 157),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Fraction.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The quantity is EffectiveKh, not a conductivity type. Red colour (1, 0, 0) and 0/0
        /// bounds.
        /// </summary>
        public static readonly IPropertyTemplate FractureConductivity = new PropertyTemplate
        {
            Name = "Fracture Conductivity",
            Guid = new Guid(-2047671069, -19751, -12068, 182, 23, 113, 134, 239, 185, 202, 58),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.EffectiveKh.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses the FractureWidth quantity. It shares mid-grey colour (0.5, 0.5, 0.5) with Diameter
        /// and CorePhoto.
        /// </summary>
        public static readonly IPropertyTemplate FractureWidth = new PropertyTemplate
        {
            Name = "Fracture Width",
            Guid = new Guid(-314962934, -1661, 28294, 89, 7, 186, 156, 93, 110, 62, 254),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.FractureWidth.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.5f, 0.5f, 0.5f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// One of two templates that use the "Gradient_Yellow" palette. The other, VShale, uses a
        /// Ratio quantity and 0..1 bounds instead of GammaRay with 0/0.
        /// </summary>
        public static readonly IPropertyTemplate GammaRay = new PropertyTemplate
        {
            Name = "Gamma Ray",
            Guid = new Guid(178423676, 13177, 2786, 233, 238, 139, 173, 204, 159, 184, 42),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GammaRay.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Gradient_Yellow",
            Color = new PropertyColor(0f, 0.5f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Shares the GasContent quantity with VolumetricGasContent. This one uses the "Depth"
        /// palette, the other "Property", and their colours differ.
        /// </summary>
        public static readonly IPropertyTemplate GasContent = new PropertyTemplate
        {
            Name = "Gas Content",
            Guid = new Guid(-685330020, -28843, -22735, 249, 33, 20, 197, 27, 131, 234, 205),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasContent.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.7372549f, 0.56078434f, 0.56078434f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// One of four GasVolumetricFlowRate templates. Injection and sales are identical apart
        /// from Name and Guid, and lift and production are identical apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate GasInjectionRate = new PropertyTemplate
        {
            Name = "Gas Injection Rate",
            Guid = new Guid(956165704, -28919, 10970, 255, 227, 179, 224, 5, 107, 39, 3),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Matches GasProductionRate in every member but Name and Guid, including the darker red
        /// colour (0.75, 0, 0).
        /// </summary>
        public static readonly IPropertyTemplate GasLiftRate = new PropertyTemplate
        {
            Name = "Gas Lift Rate",
            Guid = new Guid(-1418334505, 18221, 5335, 226, 191, 95, 55, 155, 134, 107, 177),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.75f, 0f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The quantity is LiquidGasRatio, the same one OilGasRatio and WaterGasRatio use.
        /// GasOilRatio, GasWaterRatio and LiquidGasRatio use GasLiquidRatio. The unit handling
        /// follows the Quantity member, not the field name.
        /// </summary>
        public static readonly IPropertyTemplate GasLiquidRatio = new PropertyTemplate
        {
            Name = "Gas Liquid Ratio",
            Guid = new Guid(799405906, -28396, 27085, 77, 31, 40, 54, 225, 133, 152, 219),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidGasRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.16470589f, 0.64705884f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses UnitSystems.Quantities.GasLiquidRatio. GasWaterRatio and LiquidGasRatio repeat this
        /// template apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate GasOilRatio = new PropertyTemplate
        {
            Name = "Gas Oil Ratio",
            Guid = new Guid(-1420872856, 16657, 9615, 225, 39, 57, 239, 22, 73, 240, 221),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasLiquidRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as GasLiftRate except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate GasProductionRate = new PropertyTemplate
        {
            Name = "Gas Production Rate",
            Guid = new Guid(788046631, 17993, -2909, 108, 17, 21, 85, 32, 99, 185, 15),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.75f, 0f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Bounded 0..1000 in the GasRatio quantity. LiquidRatio uses the same bounds and colour
        /// with its own quantity.
        /// </summary>
        public static readonly IPropertyTemplate GasRatio = new PropertyTemplate
        {
            Name = "Gas Ratio",
            Guid = new Guid(2072776667, -19984, 32172, 235, 12, 81, 173, 211, 184, 167, 56),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.7421875f, 0f, 0f),
            Min = 0.000000,
            Max = 1000.000000
        };

        /// <summary>
        /// Same members as GasInjectionRate except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate GasSalesRate = new PropertyTemplate
        {
            Name = "Gas Sales Rate",
            Guid = new Guid(-992882021, 29245, 17274, 87, 211, 192, 158, 103, 254, 52, 134),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Identical to GasOilRatio apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate GasWaterRatio = new PropertyTemplate
        {
            Name = "Gas Water Ratio",
            Guid = new Guid(-1931509948, -486, 14938, 184, 230, 88, 26, 130, 149, 127, 25),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasLiquidRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses LiquidVolumetricFlowRate, like the oil, water and liquid production rates, so its
        /// units are liquid rate units rather than gas ones.
        /// </summary>
        public static readonly IPropertyTemplate HydrocarbonProduction = new PropertyTemplate
        {
            Name = "Hydrocarbon Production",
            Guid = new Guid(355666725, 18308, 4706, 88, 175, 195, 191, 97, 128, 146, 176),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Bounds 0..3.14159265358979, which is π to fourteen decimals. Smoothness uses the same
        /// quantity and palette but sets 0/0.
        /// </summary>
        public static readonly IPropertyTemplate Inclination = new PropertyTemplate
        {
            Name = "Inclination",
            Guid = new Guid(-897841195, -11977, -9148, 133, 48, 228, 169, 219, 65, 125, 197),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Inclination.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlueBlack",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 3.14159265358979
        };

        /// <summary>
        /// A UnitsNet.Ratio bounded 0..1 with the same magenta colour (1, 0, 1) as the Saturation
        /// templates.
        /// </summary>
        public static readonly IPropertyTemplate INPEFA = new PropertyTemplate
        {
            Name = "INPEFA",
            Guid = new Guid(1153066195, -10345, 9748, 153, 151, 121, 48, 213, 108, 82, 154),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Uses the InterfacialTension quantity from UnitSystems.Quantities, with an orange colour
        /// (1, 0.5, 0) close to but not equal to the (1, 0.41, 0) group.
        /// </summary>
        public static readonly IPropertyTemplate InterfacialTension = new PropertyTemplate
        {
            Name = "Interfacial Tension",
            Guid = new Guid(398047377, -10598, -29710, 101, 110, 249, 232, 106, 91, 122, 191),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.InterfacialTension.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.5f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Has its own InversePressure quantity, separate from Compressibility. Its colour belongs
        /// to the (1, 0.41, 0) group.
        /// </summary>
        public static readonly IPropertyTemplate InversePressure = new PropertyTemplate
        {
            Name = "Inverse Pressure",
            Guid = new Guid(-2110719700, -23479, -21003, 24, 179, 226, 55, 65, 169, 128, 129),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.InversePressure.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.41f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// KFactor and KFactorTime have separate quantities but otherwise share every member except
        /// Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate KFactor = new PropertyTemplate
        {
            Name = "K Factor",
            Guid = new Guid(1533907316, -15331, 7463, 235, 48, 88, 97, 112, 108, 111, 129),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.KFactor.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Differs from KFactor only by its KFactorTime quantity, Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate KFactorTime = new PropertyTemplate
        {
            Name = "K Factor, Time",
            Guid = new Guid(577551291, 24619, -2438, 111, 78, 72, 163, 84, 67, 45, 149),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.KFactorTime.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Identical to Distance and LateralDimension except for Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate LateralCoordinates = new PropertyTemplate
        {
            Name = "Lateral Coordinates",
            Guid = new Guid(1506436617, 17724, -4429, 177, 214, 59, 37, 49, 101, 225, 73),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Distance.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Identical to Distance and LateralCoordinates except for Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate LateralDimension = new PropertyTemplate
        {
            Name = "Lateral Dimension",
            Guid = new Guid(1175586611, 17917, 3683, 118, 142, 10, 4, 235, 239, 172, 187),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Distance.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Stored as Float32 PlaneAngle with the circular palette. Max 3.141592654 is π rounded at
        /// nine decimals, about 4.1e-10 above π.
        /// </summary>
        public static readonly IPropertyTemplate LatLong = new PropertyTemplate
        {
            Name = "LatLong",
            Guid = new Guid(-1829774042, 12275, 28226, 125, 147, 89, 90, 34, 7, 58, 129),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PlaneAngle.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Circ_RedBlackBlueWhiteRed",
            Color = new PropertyColor(0.0f, 0.0f, 1.0f, 1.0f),
            Min = 0.000000,
            Max = 3.141592654
        };

        /// <summary>
        /// Repeats DiscreteShort apart from Name and Guid: Int16 Discrete with grey colour
        /// components.
        /// </summary>
        public static readonly IPropertyTemplate Layer = new PropertyTemplate
        {
            Name = "Layer",
            Guid = new Guid(-395207883, 16527, -28158, 81, 54, 102, 9, 53, 138, 48, 47),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.33333334f, 0.33333334f, 0.33333334f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Shares the Distance quantity with the lateral templates, but uses cyan (0, 1, 1) instead
        /// of their green.
        /// </summary>
        public static readonly IPropertyTemplate Length = new PropertyTemplate
        {
            Name = "Length",
            Guid = new Guid(1822173882, 30604, 16352, 131, 239, 139, 245, 67, 97, 34, 117),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Distance.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses GasLiquidRatio as its quantity, the same one GasOilRatio uses, and is otherwise
        /// identical to GasOilRatio apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate LiquidGasRatio = new PropertyTemplate
        {
            Name = "Liquid Gas Ratio",
            Guid = new Guid(1761681209, -32490, 32377, 13, 143, 71, 255, 102, 17, 47, 240),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasLiquidRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A LiquidVolumetricFlowRate template with its own colour (0.78, 0, 0.39). No other
        /// template in this class uses that colour.
        /// </summary>
        public static readonly IPropertyTemplate LiquidProductionRate = new PropertyTemplate
        {
            Name = "Liquid Production Rate",
            Guid = new Guid(631817026, 20333, -25948, 149, 35, 63, 177, 115, 10, 208, 70),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.78f, 0f, 0.39f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Bounded 0..1000 like GasRatio, with the same colour, but with the LiquidRatio quantity.
        /// </summary>
        public static readonly IPropertyTemplate LiquidRatio = new PropertyTemplate
        {
            Name = "Liquid Ratio",
            Guid = new Guid(336853725, 10836, 29884, 164, 88, 158, 110, 168, 33, 124, 27),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.7421875f, 0f, 0f),
            Min = 0.000000,
            Max = 1000.000000
        };

        /// <summary>
        /// An Int32 Discrete code with yellow colour (1, 1, 0). The yellow separates it from the
        /// other Int32 code templates.
        /// </summary>
        public static readonly IPropertyTemplate Lithology = new PropertyTemplate
        {
            Name = "Lithology",
            Guid = new Guid(-388598564, -6821, -24389, 39, 166, 107, 50, 165, 161, 185, 194),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int32,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 1f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Qualified as UnitsNet.Mass because the field is named Mass. The bounds are 0/0.
        /// </summary>
        public static readonly IPropertyTemplate Mass = new PropertyTemplate
        {
            Name = "Mass",
            Guid = new Guid(-698078977, 21238, 2798, 194, 84, 129, 79, 26, 228, 244, 168),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Mass.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses UnitsNet.MassFlow, so rates convert through mass-per-time units rather than
        /// volume-per-time.
        /// </summary>
        public static readonly IPropertyTemplate MassProductionRate = new PropertyTemplate
        {
            Name = "Mass Production Rate",
            Guid = new Guid(-1341490064, 30995, 24876, 52, 173, 4, 168, 76, 5, 83, 13),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.MassFlow.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Matches Aquifer and the other Int16 code templates in every member but Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate Material = new PropertyTemplate
        {
            Name = "Material",
            Guid = new Guid(864234201, 15581, -30261, 92, 198, 95, 116, 85, 183, 18, 6),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.8039216f, 0.52156866f, 0.24705882f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Though it is an azimuth, it uses its own quantity, Float64 storage, the "Property"
        /// palette and 0/0 bounds. It does not follow the Azimuth template's circular palette and
        /// 2π bound.
        /// </summary>
        public static readonly IPropertyTemplate MaximumHorizontalStressAzimuth = new PropertyTemplate
        {
            Name = "Maximum horizontal stress azimuth",
            Guid = new Guid(-864137183, 20105, -26425, 25, 188, 49, 246, 182, 208, 161, 29),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MaximumHorizontalStressAzimuth.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Continuous Float64 with a null Quantity, so no unit descriptor is attached even though
        /// the name suggests a physical measure. It shares palette and colour with Density.
        /// </summary>
        public static readonly IPropertyTemplate MolarDensity = new PropertyTemplate
        {
            Name = "Molar Density",
            Guid = new Guid(-932889769, -11054, 30650, 92, 211, 62, 247, 168, 5, 127, 201),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.56078434f, 0.7372549f, 0.56078434f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses MolarGasContent from UnitSystems.Quantities. Its colour is in the (1, 0.41, 0)
        /// group.
        /// </summary>
        public static readonly IPropertyTemplate MolarGasContent = new PropertyTemplate
        {
            Name = "Molar Gas Content",
            Guid = new Guid(-426156573, -23287, 7098, 186, 147, 6, 125, 133, 69, 62, 239),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MolarGasContent.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.41f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses MolarFlowRate, the rate counterpart of the AmountOfSubstance quantity that
        /// CumulativeMolarProduction uses.
        /// </summary>
        public static readonly IPropertyTemplate MolarProductionRate = new PropertyTemplate
        {
            Name = "Molar Production Rate",
            Guid = new Guid(1064978410, -31215, -10756, 9, 234, 154, 232, 32, 245, 6, 137),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MolarFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The plain mud-weight template, in dark green (0, 0.5, 0), with the shared bounds
        /// 958.577471032984..2396.44367758246 whose ratio is 2.5.
        /// </summary>
        public static readonly IPropertyTemplate MudWeight = new PropertyTemplate
        {
            Name = "Mud Weight",
            Guid = new Guid(1104093918, 20749, 24496, 19, 41, 49, 246, 125, 147, 31, 223),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.MudWeight.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0, 0.5f, 0),
            Min = 958.577471032984,
            Max = 2396.44367758246
        };

        /// <summary>
        /// An Int8 Discrete code whose bounds 0..1 cover exactly two values. It is the only
        /// Discrete template here with a non-zero Max other than SeismicDipAziComb_16.
        /// </summary>
        public static readonly IPropertyTemplate NetRock = new PropertyTemplate
        {
            Name = "Net Rock",
            Guid = new Guid(1221171471, -2492, 27977, 201, 10, 22, 33, 229, 7, 227, 6),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Uses NormalizedFluidDiffusivity. It shares its colour with DiffusionCoefficient but has
        /// a separate quantity.
        /// </summary>
        public static readonly IPropertyTemplate NormalizedFluidDiffusivity = new PropertyTemplate
        {
            Name = "Normalized Fluid Diffusivity",
            Guid = new Guid(-1560234266, 27756, 11348, 91, 135, 168, 127, 140, 79, 188, 45),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.NormalizedFluidDiffusivity.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.41f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// One of the templates using the "Property inverted" palette. The others are the
        /// minimum-angle templates. Bounds 0..1.
        /// </summary>
        public static readonly IPropertyTemplate NormalizedRatio = new PropertyTemplate
        {
            Name = "Normalized Ratio",
            Guid = new Guid(-1778767018, -23880, 17370, 69, 242, 252, 230, 45, 115, 112, 68),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property inverted",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// A UnitsNet.Ratio bounded 0..1 that shares its colour with ElementAspectRatio.
        /// </summary>
        public static readonly IPropertyTemplate Ntg = new PropertyTemplate
        {
            Name = "Ntg",
            Guid = new Guid(292017534, -24771, 32382, 191, 207, 115, 100, 154, 83, 203, 225),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.93333334f, 0.8666667f, 0.50980395f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Bounded 0..1 as a UnitsNet.Ratio. WaterCut has the same shape with a different colour.
        /// </summary>
        public static readonly IPropertyTemplate OilCut = new PropertyTemplate
        {
            Name = "Oil Cut",
            Guid = new Guid(-1750686613, -19088, -27050, 195, 144, 192, 49, 73, 129, 239, 101),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 0.5f, 0.15f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Uses LiquidGasRatio, matching GasLiquidRatio and WaterGasRatio in every member except
        /// Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate OilGasRatio = new PropertyTemplate
        {
            Name = "Oil Gas Ratio",
            Guid = new Guid(374956852, -13067, -22514, 147, 49, 170, 241, 108, 101, 132, 145),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidGasRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.16470589f, 0.64705884f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A LiquidVolumetricFlowRate template in dark green (0, 0.5, 0.25). The bounds are 0/0.
        /// </summary>
        public static readonly IPropertyTemplate OilProductionRate = new PropertyTemplate
        {
            Name = "Oil Production Rate",
            Guid = new Guid(-105727422, 10160, -6264, 107, 101, 183, 197, 16, 77, 213, 41),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 0.5f, 0.25f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses VolumeFraction. WaterOilRatio shares the quantity but has a green colour instead of
        /// this one.
        /// </summary>
        public static readonly IPropertyTemplate OilWaterRatio = new PropertyTemplate
        {
            Name = "Oil Water Ratio",
            Guid = new Guid(-1898228826, -5402, 28444, 150, 95, 121, 180, 30, 68, 179, 205),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeFraction.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses UnitsNet.Duration, so values convert between time units such as seconds and days
        /// rather than travel-time units.
        /// </summary>
        public static readonly IPropertyTemplate Ontime = new PropertyTemplate
        {
            Name = "Ontime",
            Guid = new Guid(1302695, 21646, 17651, 61, 217, 12, 246, 71, 154, 119, 241),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Duration.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Bounded 1650..2650, a span of 1000 in the base density unit. PseudoDensity uses the same
        /// pair with a different colour.
        /// </summary>
        public static readonly IPropertyTemplate OverburdenDensity = new PropertyTemplate
        {
            Name = "Overburden Density",
            Guid = new Guid(-24727439, 12898, 866, 196, 108, 211, 232, 11, 139, 194, 84),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Density.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.56078434f, 0.7372549f, 0.56078434f),
            Min = 1650.000000,
            Max = 2650.000000
        };

        /// <summary>
        /// Uses the project's Stress quantity, with Max 1.0E+08 (100,000,000), the same upper bound
        /// as Pressure and Stress.
        /// </summary>
        public static readonly IPropertyTemplate OverburdenStress = new PropertyTemplate
        {
            Name = "Overburden Stress",
            Guid = new Guid(2078545762, 31527, 8340, 128, 223, 246, 60, 229, 46, 117, 61),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Stress.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.5f, 0, 0.5f),
            Min = 0.000000,
            Max = 1.0E+08
        };

        /// <summary>
        /// An Int32 Discrete code with an orange-red colour (1, 0.27058825, 0). No other template
        /// here uses that colour.
        /// </summary>
        public static readonly IPropertyTemplate Perforation = new PropertyTemplate
        {
            Name = "Perforation",
            Guid = new Guid(-273295849, 10566, -17545, 40, 225, 246, 149, 162, 126, 194, 7),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int32,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.27058825f, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// PermeabilityX, PermeabilityY and PermeabilityZ are identical apart from Name and Guid.
        /// Each uses Logarithmic on UnitsNet.Permeability.
        /// </summary>
        public static readonly IPropertyTemplate PermeabilityX = new PropertyTemplate
        {
            Name = "PermeabilityX",
            Guid = new Guid(-108327091, -30658, 25253, 36, 138, 191, 77, 63, 29, 95, 188),
            ScaleType = PropertyScaleType.Logarithmic,
            Quantity = UnitsNet.Permeability.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.6901961f, 0.76862746f, 0.87058824f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as PermeabilityX except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate PermeabilityY = new PropertyTemplate
        {
            Name = "PermeabilityY",
            Guid = new Guid(400269682, 5666, 26264, 129, 228, 191, 192, 163, 252, 14, 48),
            ScaleType = PropertyScaleType.Logarithmic,
            Quantity = UnitsNet.Permeability.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.6901961f, 0.76862746f, 0.87058824f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as PermeabilityX except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate PermeabilityZ = new PropertyTemplate
        {
            Name = "PermeabilityZ",
            Guid = new Guid(1485643022, 21131, -22041, 7, 46, 99, 8, 111, 128, 85, 253),
            ScaleType = PropertyScaleType.Logarithmic,
            Quantity = UnitsNet.Permeability.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.6901961f, 0.76862746f, 0.87058824f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A UnitsNet.Ratio bounded 0..0.5, half the 0..1 span used by the other ratio templates.
        /// </summary>
        public static readonly IPropertyTemplate PoissonsRatio = new PropertyTemplate
        {
            Name = "Poisson's Ratio",
            Guid = new Guid(2023987680, -28785, 22399, 59, 195, 231, 37, 176, 198, 128, 70),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.5000000000000000
        };

        /// <summary>
        /// Porosity, Porosity Effective and Porosity Total are identical apart from Name and Guid.
        /// Porosity Neutron changes only the colour.
        /// </summary>
        public static readonly IPropertyTemplate Porosity = new PropertyTemplate
        {
            Name = "Porosity",
            Guid = new Guid(-228355286, 2457, -12316, 168, 9, 62, 138, 89, 178, 132, 63),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.49803922f, 0.3137255f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Same members as Porosity except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate PorosityEffective = new PropertyTemplate
        {
            Name = "Porosity, Effective",
            Guid = new Guid(841325482, 4400, -1944, 152, 183, 34, 89, 241, 160, 243, 161),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.49803922f, 0.3137255f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Differs from Porosity only in Name, Guid and its pure blue colour (0, 0, 1).
        /// </summary>
        public static readonly IPropertyTemplate PorosityNeutron = new PropertyTemplate
        {
            Name = "Porosity, Neutron",
            Guid = new Guid(577195533, 14363, -5124, 118, 8, 205, 115, 192, 144, 192, 177),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Same members as Porosity except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate PorosityTotal = new PropertyTemplate
        {
            Name = "Porosity, Total",
            Guid = new Guid(-1959212, -17366, -22112, 15, 51, 43, 76, 55, 151, 171, 78),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.49803922f, 0.3137255f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Qualified as UnitsNet.Pressure because the field is named Pressure. Max 1.0E+08 matches
        /// OverburdenStress and Stress. PrincipalStress shares the quantity with 0/0 bounds.
        /// </summary>
        public static readonly IPropertyTemplate Pressure = new PropertyTemplate
        {
            Name = "Pressure",
            Guid = new Guid(-998734425, 5928, 18843, 10, 4, 97, 231, 107, 165, 243, 25),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Pressure.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.5f, 0, 0),
            Min = 0.000000,
            Max = 1.0E+08
        };

        /// <summary>
        /// Uses PressureGradient. PrincipalStressGradient and StressGradient share this quantity
        /// with another colour.
        /// </summary>
        public static readonly IPropertyTemplate PressureGradient = new PropertyTemplate
        {
            Name = "Pressure Gradient",
            Guid = new Guid(2012459737, 20207, 15548, 171, 7, 187, 252, 149, 163, 227, 139),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PressureGradient.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.5f, 0, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses UnitsNet.Pressure, not the project Stress quantity. Its colour matches the
        /// stress-gradient templates.
        /// </summary>
        public static readonly IPropertyTemplate PrincipalStress = new PropertyTemplate
        {
            Name = "Principal Stress",
            Guid = new Guid(1709661579, -10581, 18267, 174, 179, 235, 211, 174, 164, 233, 48),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Pressure.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.9607843f, 0.93333334f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Identical to StressGradient apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate PrincipalStressGradient = new PropertyTemplate
        {
            Name = "Principal Stress Gradient",
            Guid = new Guid(1459082034, -31023, 415, 25, 202, 237, 31, 214, 193, 179, 83),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PressureGradient.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.9607843f, 0.93333334f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A UnitsNet.Ratio bounded 0..1 in pure blue. It has the same shape as NormalizedRatio
        /// except for the palette.
        /// </summary>
        public static readonly IPropertyTemplate Probability = new PropertyTemplate
        {
            Name = "Probability",
            Guid = new Guid(-1285216499, -27642, -24594, 79, 183, 190, 42, 227, 182, 118, 220),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Uses UnitsNet.Density, the same quantity as Density, but with red colour and the
        /// "Property" palette.
        /// </summary>
        public static readonly IPropertyTemplate ProppantConcentration = new PropertyTemplate
        {
            Name = "Proppant Concentration",
            Guid = new Guid(-806163258, 973, 12640, 183, 150, 207, 246, 109, 155, 74, 186),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Density.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses UnitsNet.AreaDensity, so values convert as mass per area rather than mass per
        /// volume like ProppantConcentration.
        /// </summary>
        public static readonly IPropertyTemplate ProppantConcentrationArea = new PropertyTemplate
        {
            Name = "Proppant Concentration/Area",
            Guid = new Guid(-1616806084, 14416, 29926, 247, 138, 233, 72, 138, 13, 211, 183),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.AreaDensity.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Shares the 1650..2650 bounds and Density quantity with OverburdenDensity. It differs
        /// only in Name, Guid and colour.
        /// </summary>
        public static readonly IPropertyTemplate PseudoDensity = new PropertyTemplate
        {
            Name = "Pseudo Density",
            Guid = new Guid(-750429386, 27599, -31399, 114, 89, 31, 51, 200, 145, 120, 16),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Density.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0.12156863f, 0.28627452f, 0.49019608f),
            Min = 1650.000000,
            Max = 2650.000000
        };

        /// <summary>
        /// A UnitsNet.Speed bounded 0..0.09 in the quantity's base unit, a much tighter range than
        /// ShearVelocityInterval's 0..5000.
        /// </summary>
        public static readonly IPropertyTemplate RateOfPenetration = new PropertyTemplate
        {
            Name = "Rate of Penetration",
            Guid = new Guid(251455884, -22375, 12208, 149, 68, 207, 198, 78, 146, 145, 232),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Speed.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.090000
        };

        /// <summary>
        /// The field name Ratio is the reason every template here writes UnitsNet.Ratio.Info in
        /// full. A bare Ratio.Info inside this class would bind to this field and not compile,
        /// because IPropertyTemplate is not a type with that member.
        /// </summary>
        public static readonly IPropertyTemplate Ratio = new PropertyTemplate
        {
            Name = "Ratio",
            Guid = new Guid(1486959747, -28887, -3652, 99, 244, 220, 180, 163, 135, 209, 80),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A UnitsNet.Ratio with 0/0 bounds. Unlike most ratio templates here, it sets no 0..1
        /// span.
        /// </summary>
        public static readonly IPropertyTemplate Recovery = new PropertyTemplate
        {
            Name = "Recovery",
            Guid = new Guid(1421651928, 14619, 14034, 72, 200, 35, 5, 124, 255, 227, 165),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as FailureCriterion except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate Region = new PropertyTemplate
        {
            Name = "Region",
            Guid = new Guid(-2052306956, 32366, 17266, 89, 4, 149, 110, 59, 21, 244, 51),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int32,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.8039216f, 0.52156866f, 0.24705882f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Logarithmic with bounds 0.2..2000. log10(2000 / 0.2) = 4, so the range spans exactly
        /// four decades. A Min of 0 would have no logarithm.
        /// </summary>
        public static readonly IPropertyTemplate Resistivity = new PropertyTemplate
        {
            Name = "Resistivity",
            Guid = new Guid(1403847867, -27836, -14592, 140, 222, 46, 252, 77, 87, 222, 106),
            ScaleType = PropertyScaleType.Logarithmic,
            Quantity = UnitsNet.ElectricResistivity.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 0f),
            Min = 0.200000,
            Max = 2000.000000
        };

        /// <summary>
        /// Same members as CorePhoto except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate RGB = new PropertyTemplate
        {
            Name = "RGB",
            Guid = new Guid(-1368091256, -12870, -16474, 211, 229, 52, 226, 180, 155, 128, 40),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "RGB",
            Color = new PropertyColor(0.5f, 0.5f, 0.5f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses RockModulus. YoungsModulus has its own quantity but otherwise the same members.
        /// </summary>
        public static readonly IPropertyTemplate RockModulus = new PropertyTemplate
        {
            Name = "Rock Modulus",
            Guid = new Guid(-1251133648, 3527, -11766, 156, 147, 237, 87, 60, 231, 115, 109),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.RockModulus.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Bounded 0..1.3789514E+07, that is 0..13,789,514 in the RockStrength base unit, with the
        /// "Depth" palette.
        /// </summary>
        public static readonly IPropertyTemplate RockStrength = new PropertyTemplate
        {
            Name = "Rock Strength",
            Guid = new Guid(1124962655, -27459, 10417, 184, 161, 167, 25, 172, 224, 226, 55),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.RockStrength.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0f, 0f, 0f),
            Min = 0.000000,
            Max = 1.3789514E+07
        };

        /// <summary>
        /// Uses UnitsNet.RotationalSpeed. Max is the literal 222411.1, the same number WeightOnBit
        /// uses for a different quantity.
        /// </summary>
        public static readonly IPropertyTemplate RotationSpeed = new PropertyTemplate
        {
            Name = "Rotation Speed",
            Guid = new Guid(-807586083, -3573, 11934, 252, 160, 171, 7, 176, 245, 186, 11),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.RotationalSpeed.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.039215688f, 0.54509807f, 1f),
            Min = 0.000000,
            Max = 222411.1
        };

        /// <summary>
        /// Uses the Salinity quantity. It shares colour with the (1, 0.41, 0) group.
        /// </summary>
        public static readonly IPropertyTemplate Salinity = new PropertyTemplate
        {
            Name = "Salinity",
            Guid = new Guid(1498884328, 32575, -18973, 5, 102, 11, 134, 1, 240, 201, 161),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Salinity.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.41f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Saturation and its five bracketed variants are identical apart from Name and Guid:
        /// Ratio, magenta, 0..1.
        /// </summary>
        public static readonly IPropertyTemplate Saturation = new PropertyTemplate
        {
            Name = "Saturation",
            Guid = new Guid(-1190710482, -23887, 25804, 180, 143, 28, 214, 151, 122, 75, 41),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Same members as Saturation except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SaturationConnateWater = new PropertyTemplate
        {
            Name = "Saturation (connate water)",
            Guid = new Guid(-227642126, -17751, -9997, 237, 98, 65, 249, 158, 2, 89, 131),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Same members as Saturation except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SaturationGas = new PropertyTemplate
        {
            Name = "Saturation (gas)",
            Guid = new Guid(1963500207, 4878, 13032, 250, 68, 29, 254, 207, 136, 29, 157),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Same members as Saturation except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SaturationHydrocarbons = new PropertyTemplate
        {
            Name = "Saturation (hydrocarbons)",
            Guid = new Guid(2058332781, 23831, 9240, 154, 111, 205, 161, 40, 19, 76, 150),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Same members as Saturation except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SaturationOil = new PropertyTemplate
        {
            Name = "Saturation (oil)",
            Guid = new Guid(-1837626663, 16171, -17062, 230, 62, 235, 255, 223, 22, 61, 104),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Same members as Saturation except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SaturationWater = new PropertyTemplate
        {
            Name = "Saturation (water)",
            Guid = new Guid(567357721, -14456, -16683, 17, 146, 24, 34, 144, 146, 58, 6),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Matches Aquifer in every member except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate Segment = new PropertyTemplate
        {
            Name = "Segment",
            Guid = new Guid(-1444776117, -5672, -15665, 153, 245, 4, 179, 45, 110, 61, 43),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.8039216f, 0.52156866f, 0.24705882f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Float32 on AcousticImpedanceTwo. The P-wave and S-wave absolute templates repeat it
        /// apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicAIAbsolute = new PropertyTemplate
        {
            Name = "Seismic AI, absolute",
            Guid = new Guid(1797286311, 21226, -20784, 66, 4, 136, 195, 165, 22, 155, 201),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceTwo.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Int16 with the symmetric bounds −32767..32767, which is 65,535 values. The Int16 value
        /// −32768 falls outside this pair. The P-wave and S-wave 16-bit relative templates repeat
        /// it.
        /// </summary>
        public static readonly IPropertyTemplate SeismicAIRelative16bit = new PropertyTemplate
        {
            Name = "Seismic AI, relative 16bit",
            Guid = new Guid(337521687, -11191, -28712, 156, 214, 184, 67, 198, 186, 34, 27),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_RedWhiteBlue",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -32767,
            Max = 32767
        };

        /// <summary>
        /// Int8 with the symmetric bounds −127..127, which is 255 values. −128 lies below Min. The
        /// P-wave and S-wave 8-bit relative templates repeat it.
        /// </summary>
        public static readonly IPropertyTemplate SeismicAIRelative8bit = new PropertyTemplate
        {
            Name = "Seismic AI, relative 8bit",
            Guid = new Guid(-448616658, -4995, 24670, 238, 93, 248, 80, 238, 193, 217, 14),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_RedWhiteBlue",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -127,
            Max = 127
        };

        /// <summary>
        /// An Int8 SeismicAmplitude template with the "S_Geoprobe_improved" palette and 0/0 bounds,
        /// unlike the 8-bit reflectivity and impedance templates, which set −127..127.
        /// </summary>
        public static readonly IPropertyTemplate SeismicByte = new PropertyTemplate
        {
            Name = "Seismic Byte",
            Guid = new Guid(1007511220, -14023, 26731, 187, 1, 65, 254, 116, 225, 216, 19),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_Geoprobe_improved",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Int8 bounded 0..127, which is 128 values, so the negative half of the Int8 range lies
        /// below Min. It is tagged with the AcousticImpedanceTwo quantity.
        /// </summary>
        public static readonly IPropertyTemplate SeismicCoherency = new PropertyTemplate
        {
            Name = "Seismic Coherency",
            Guid = new Guid(-6418311, -1014, 8048, 92, 193, 9, 205, 228, 11, 147, 212),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceTwo.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlueBlack",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0,
            Max = 127
        };

        /// <summary>
        /// Int8 Discrete bounded −128..127, which covers all 256 Int8 values. The null Quantity
        /// means no unit is attached. SeismicDipAziComb_8 copies it apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicDipAziComb_16 = new PropertyTemplate
        {
            Name = "Seismic DipAziComb_16",
            Guid = new Guid(-423756897, 11965, -26512, 99, 161, 35, 157, 39, 254, 215, 43),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Circ_Gradient_Stepped_16_Jewel",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -128,
            Max = 127
        };

        /// <summary>
        /// Identical to SeismicDipAziComb_16 except for name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicDipAziComb_8 = new PropertyTemplate
        {
            Name = "Seismic DipAziComb_8",
            Guid = new Guid(-1547805074, 20659, -24021, 50, 88, 174, 66, 243, 27, 97, 232),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Circ_Gradient_Stepped_16_Jewel",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -128,
            Max = 127
        };

        /// <summary>
        /// Float32 SeismicAmplitude with the same palette as SeismicByte, SeismicShort, SeismicInt
        /// and the compressed variants. Only the storage type separates them.
        /// </summary>
        public static readonly IPropertyTemplate SeismicFloat = new PropertyTemplate
        {
            Name = "Seismic Float",
            Guid = new Guid(2080781318, 7831, -28042, 239, 81, 182, 25, 173, 222, 247, 233),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_Geoprobe_improved",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// UnsignedShort storage holds 0..65535, yet Min and Max stay 0/0. How float amplitudes map
        /// into those integers is not defined by this template.
        /// </summary>
        public static readonly IPropertyTemplate SeismicFloat16BitCompressed = new PropertyTemplate
        {
            Name = "Seismic Float, 16 bit compressed",
            Guid = new Guid(377537753, 13184, 9530, 105, 23, 62, 34, 223, 52, 183, 235),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.UnsignedShort,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_Geoprobe_improved",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The UnsignedByte counterpart of the 16-bit compressed template, with 0..255 storage and
        /// the same 0/0 bounds and palette.
        /// </summary>
        public static readonly IPropertyTemplate SeismicFloat8BitCompressed = new PropertyTemplate
        {
            Name = "Seismic Float, 8 bit compressed",
            Guid = new Guid(232061437, -30667, 13192, 66, 26, 20, 80, 128, 230, 58, 94),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.UnsignedByte,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_Geoprobe_improved",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Int8 SeismicAmplitude with the "WhiteBlueBlack" palette. SeismicRMSAmplitude and
        /// SeismicSweetness repeat it apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicInstAmplitude = new PropertyTemplate
        {
            Name = "Seismic Inst Amplitude",
            Guid = new Guid(339874676, -32757, 6200, 98, 123, 130, 184, 151, 207, 59, 120),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlueBlack",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Int8 on the SeismicAmplitude quantity but with the circular "Circ_RedGreenBlueRed"
        /// palette. Only the palette, Name and Guid differ from SeismicInstAmplitude.
        /// </summary>
        public static readonly IPropertyTemplate SeismicInstPhase = new PropertyTemplate
        {
            Name = "Seismic Inst Phase",
            Guid = new Guid(1655023857, -4603, 8512, 71, 89, 148, 71, 1, 46, 19, 99),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Circ_RedGreenBlueRed",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The Int32 member of the SeismicAmplitude storage family. It shares the 0/0 bounds and
        /// palette with SeismicByte, SeismicShort and SeismicFloat.
        /// </summary>
        public static readonly IPropertyTemplate SeismicInt = new PropertyTemplate
        {
            Name = "Seismic Int",
            Guid = new Guid(425472158, 27860, -3514, 106, 209, 28, 56, 88, 54, 169, 79),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.Int32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_Geoprobe_improved",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as SeismicAIAbsolute except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicPwaveAIAbsolute = new PropertyTemplate
        {
            Name = "Seismic P-wave AI, absolute",
            Guid = new Guid(669395988, -6994, 3173, 12, 90, 178, 223, 20, 157, 166, 119),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceTwo.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Identical to SeismicAIRelative16bit except for name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicPwaveAIRelative16bit = new PropertyTemplate
        {
            Name = "Seismic P-wave AI, relative 16bit",
            Guid = new Guid(-458519488, 18208, 13111, 45, 169, 204, 68, 68, 169, 243, 191),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_RedWhiteBlue",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -32767,
            Max = 32767
        };

        /// <summary>
        /// Same members as SeismicAIRelative8bit except Name and Guid, including the −127..127
        /// bounds.
        /// </summary>
        public static readonly IPropertyTemplate SeismicPwaveAIRelative8bit = new PropertyTemplate
        {
            Name = "Seismic P-wave AI, relative 8bit",
            Guid = new Guid(-637775438, 17325, 28245, 242, 153, 112, 118, 182, 242, 50, 76),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_RedWhiteBlue",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -127,
            Max = 127
        };

        /// <summary>
        /// Int16 on the Reflectivity quantity with bounds −32767..32767, the same numeric pair the
        /// 16-bit impedance templates use, but with the "S_Geoprobe_improved" palette.
        /// </summary>
        public static readonly IPropertyTemplate SeismicReflectivity16bit = new PropertyTemplate
        {
            Name = "Seismic Reflectivity 16bit",
            Guid = new Guid(-359234133, -21389, -4891, 236, 43, 160, 92, 47, 77, 67, 24),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Reflectivity.Info,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_Geoprobe_improved",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -32767,
            Max = 32767
        };

        /// <summary>
        /// The Int8 counterpart of SeismicReflectivity16bit, with bounds −127..127, which is 255
        /// values.
        /// </summary>
        public static readonly IPropertyTemplate SeismicReflectivity8bit = new PropertyTemplate
        {
            Name = "Seismic Reflectivity 8bit",
            Guid = new Guid(-375805278, 9109, 3952, 61, 248, 121, 93, 6, 203, 10, 214),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Reflectivity.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_Geoprobe_improved",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -127,
            Max = 127
        };

        /// <summary>
        /// Same members as SeismicInstAmplitude except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicRMSAmplitude = new PropertyTemplate
        {
            Name = "Seismic RMS Amplitude",
            Guid = new Guid(-346476130, -23535, 17430, 113, 112, 59, 181, 31, 99, 75, 121),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlueBlack",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as SeismicAIAbsolute except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicSwaveAIAbsolute = new PropertyTemplate
        {
            Name = "Seismic S-wave AI, absolute",
            Guid = new Guid(620341079, -9831, 1775, 22, 75, 114, 76, 21, 170, 64, 241),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceTwo.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Identical to SeismicAIRelative16bit except for name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicSwaveAIRelative16bit = new PropertyTemplate
        {
            Name = "Seismic S-wave AI, relative 16bit",
            Guid = new Guid(-1137440968, -19184, 25746, 96, 113, 47, 64, 144, 173, 231, 68),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_RedWhiteBlue",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -32767,
            Max = 32767
        };

        /// <summary>
        /// Same members as SeismicAIRelative8bit except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicSwaveAIRelative8bit = new PropertyTemplate
        {
            Name = "Seismic S-wave AI, relative 8bit",
            Guid = new Guid(-135423863, 10773, -11406, 96, 188, 155, 190, 98, 201, 191, 121),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.AcousticImpedanceRel.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_RedWhiteBlue",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = -127,
            Max = 127
        };

        /// <summary>
        /// Int16 SeismicAmplitude with 0/0 bounds. It does not carry the −32767..32767 pair the
        /// 16-bit reflectivity template uses.
        /// </summary>
        public static readonly IPropertyTemplate SeismicShort = new PropertyTemplate
        {
            Name = "Seismic Short",
            Guid = new Guid(319119112, 31961, 5109, 133, 177, 46, 34, 79, 38, 190, 139),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "S_Geoprobe_improved",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as SeismicInstAmplitude except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SeismicSweetness = new PropertyTemplate
        {
            Name = "Seismic Sweetness",
            Guid = new Guid(1737010464, -11698, -27103, 104, 170, 190, 92, 176, 3, 89, 82),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SeismicAmplitude.Info,
            ValueType = PropertyValueType.Int8,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlueBlack",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Shares its Min and quantity with AcousticSlownessLog but ends at 0.0020997376. Max / Min
        /// = 16.0, which is about 1.20 decades on the reversed log scale.
        /// </summary>
        public static readonly IPropertyTemplate ShearSlownessLog = new PropertyTemplate
        {
            Name = "Shear Slowness, log",
            Guid = new Guid(122626868, -6581, 17818, 48, 175, 89, 255, 203, 149, 66, 210),
            ScaleType = PropertyScaleType.LogarithmicReversed,
            Quantity = UnitSystems.Quantities.AcousticSlowness.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0f, 0, 0.5f),
            Min = 0.0001312336,
            Max = 0.0020997376
        };

        /// <summary>
        /// A UnitsNet.Speed bounded 0..5000. The other velocity templates use the same quantity
        /// with 0/0 bounds.
        /// </summary>
        public static readonly IPropertyTemplate ShearVelocityInterval = new PropertyTemplate
        {
            Name = "Shear Velocity, Interval",
            Guid = new Guid(1346465153, -17347, 649, 88, 94, 49, 128, 68, 82, 48, 99),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Speed.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 5000.000000
        };

        /// <summary>
        /// Uses the project's SimulationTime quantity rather than UnitsNet.Duration, with the
        /// "Depth" palette and cyan colour.
        /// </summary>
        public static readonly IPropertyTemplate SimulationTime = new PropertyTemplate
        {
            Name = "Simulation Time",
            Guid = new Guid(481626175, -22129, -2706, 251, 245, 208, 157, 231, 135, 53, 207),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.SimulationTime.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses the Inclination quantity and palette with Float32 storage, but 0/0 bounds in place
        /// of Inclination's 0..π.
        /// </summary>
        public static readonly IPropertyTemplate Smoothness = new PropertyTemplate
        {
            Name = "Smoothness",
            Guid = new Guid(903053856, 9846, 9304, 65, 54, 84, 171, 182, 102, 147, 192),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Inclination.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlueBlack",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A LiquidVolumetricFlowRate template that matches HydrocarbonProduction and
        /// WaterInjectionRate apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate SolventInjection = new PropertyTemplate
        {
            Name = "Solvent Injection",
            Guid = new Guid(879856433, -10679, -20691, 252, 168, 137, 85, 231, 39, 50, 97),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// An Int16 Discrete code with an orange colour (1, 0.54901963, 0). No other code template
        /// here uses that colour.
        /// </summary>
        public static readonly IPropertyTemplate Stack = new PropertyTemplate
        {
            Name = "Stack",
            Guid = new Guid(48334625, -28390, 14363, 7, 204, 27, 234, 46, 177, 169, 202),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.54901963f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses the Strain quantity. TectonicStrain has its own quantity but the same colour,
        /// palette and bounds.
        /// </summary>
        public static readonly IPropertyTemplate Strain = new PropertyTemplate
        {
            Name = "Strain",
            Guid = new Guid(-2052270050, -26768, -1084, 187, 193, 92, 211, 115, 239, 150, 188),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Strain.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Max 1.0E+08, shared with Pressure and OverburdenStress. It uses the project's Stress
        /// quantity, like OverburdenStress.
        /// </summary>
        public static readonly IPropertyTemplate Stress = new PropertyTemplate
        {
            Name = "Stress",
            Guid = new Guid(1632691011, -13938, -8111, 52, 240, 152, 28, 187, 54, 208, 56),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Stress.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 0.5f),
            Min = 0.000000,
            Max = 1.0E+08
        };

        /// <summary>
        /// Same members as PrincipalStressGradient except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate StressGradient = new PropertyTemplate
        {
            Name = "Stress Gradient",
            Guid = new Guid(-1792696455, 12003, -1920, 146, 135, 194, 154, 208, 0, 111, 78),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PressureGradient.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.9607843f, 0.93333334f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Bounded 0..2, like EffectiveStressRatio, but with the StressRatio quantity.
        /// </summary>
        public static readonly IPropertyTemplate StressRatio = new PropertyTemplate
        {
            Name = "Stress Ratio",
            Guid = new Guid(-367616574, -4517, 20952, 162, 156, 144, 36, 99, 230, 82, 25),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.StressRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 2.000000
        };

        /// <summary>
        /// Float32 on the Strike quantity with the circular palette. Max 3.141592654 is the same
        /// nine-decimal π that LatLong uses.
        /// </summary>
        public static readonly IPropertyTemplate Strike = new PropertyTemplate
        {
            Name = "Strike",
            Guid = new Guid(-2085086330, 12299, -27986, 18, 2, 37, 103, 111, 232, 128, 187),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Strike.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Circ_RedBlackBlueWhiteRed",
            Color = new PropertyColor(0.0f, 0.0f, 1.0f),
            Min = 0.000000,
            Max = 3.141592654
        };

        /// <summary>
        /// Same shape as Strain except for the TectonicStrain quantity, Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate TectonicStrain = new PropertyTemplate
        {
            Name = "Tectonic Strain",
            Guid = new Guid(-1188703438, 27025, -4525, 203, 26, 200, 79, 26, 159, 241, 186),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.TectonicStrain.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Qualified as UnitsNet.Temperature because the field is named Temperature.
        /// TemperatureDifference uses a separate quantity so that differences convert without an
        /// offset between scales.
        /// </summary>
        public static readonly IPropertyTemplate Temperature = new PropertyTemplate
        {
            Name = "Temperature",
            Guid = new Guid(646871790, -31454, 18925, 234, 27, 78, 74, 225, 21, 37, 189),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Temperature.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses the TemperatureDifference quantity from UnitSystems.Quantities. Apart from the
        /// quantity, Name and Guid it matches Temperature.
        /// </summary>
        public static readonly IPropertyTemplate TemperatureDifference = new PropertyTemplate
        {
            Name = "Temperature Difference",
            Guid = new Guid(-380535032, 22439, 31146, 162, 106, 9, 217, 111, 232, 160, 234),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.TemperatureDifference.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses the Tension quantity with a pink colour (1, 0.6, 0.95). No other template here uses
        /// that colour.
        /// </summary>
        public static readonly IPropertyTemplate Tension = new PropertyTemplate
        {
            Name = "Tension",
            Guid = new Guid(-519433941, -15552, -27563, 253, 250, 138, 91, 254, 64, 47, 139),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Tension.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.6f, 0.95f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Bounds π/3..π (1.047197551196598..3.141592653589793). TetrahedronMinimumAngle ends where
        /// this one starts, so the two meet at π/3.
        /// </summary>
        public static readonly IPropertyTemplate TetrahedronMaximumAngle = new PropertyTemplate
        {
            Name = "Tetrahedron Maximum Angle",
            Guid = new Guid(946079491, 27545, 21336, 28, 61, 74, 177, 105, 6, 194, 171),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PlaneAngle.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 0.0f, 1.0f),
            Min = 1.047197551196598,
            Max = 3.141592653589793
        };

        /// <summary>
        /// Bounds run from arccos(1/3) ≈ 1.2309594173407747 to π. The minimum-dihedral template
        /// ends at the same value.
        /// </summary>
        public static readonly IPropertyTemplate TetrahedronMaximumDihedralAngle = new PropertyTemplate
        {
            Name = "Tetrahedron Maximum Dihedral Angle",
            Guid = new Guid(-1511419017, -9651, 29115, 103, 62, 179, 120, 201, 219, 87, 110),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PlaneAngle.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 0.0f, 1.0f),
            Min = 1.2309594173407747,
            Max = 3.141592653589793
        };

        /// <summary>
        /// A UnitsNet.SolidAngle bounded 0.5512855984325308..2π. That Min equals arccos(23/27) and
        /// is also the Max of TetrahedronMinimumSolidAngle.
        /// </summary>
        public static readonly IPropertyTemplate TetrahedronMaximumSolidAngle = new PropertyTemplate
        {
            Name = "Tetrahedron Maximum Solid Angle",
            Guid = new Guid(707421405, 22139, -30402, 179, 74, 222, 189, 86, 102, 168, 3),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.SolidAngle.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.5512855984325308,
            Max = 6.283185307179586
        };

        /// <summary>
        /// Bounds 0..π/3 with the "Property inverted" palette. Its Max equals
        /// TetrahedronMaximumAngle's Min.
        /// </summary>
        public static readonly IPropertyTemplate TetrahedronMinimumAngle = new PropertyTemplate
        {
            Name = "Tetrahedron Minimum Angle",
            Guid = new Guid(-1731592995, 25014, 5413, 68, 17, 63, 42, 212, 160, 102, 0),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PlaneAngle.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property inverted",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0,
            Max = 1.047197551196598
        };

        /// <summary>
        /// Bounds 0..arccos(1/3), matching the Min of TetrahedronMaximumDihedralAngle. It uses the
        /// inverted palette.
        /// </summary>
        public static readonly IPropertyTemplate TetrahedronMinimumDihedralAngle = new PropertyTemplate
        {
            Name = "Tetrahedron Minimum Dihedral Angle",
            Guid = new Guid(1579432338, -27837, 5354, 92, 15, 13, 85, 221, 246, 214, 255),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PlaneAngle.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property inverted",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0,
            Max = 1.2309594173407747
        };

        /// <summary>
        /// Bounds 0..0.5512855984325308 steradians, with the Max shared as the Min of the
        /// maximum-solid-angle template.
        /// </summary>
        public static readonly IPropertyTemplate TetrahedronMinimumSolidAngle = new PropertyTemplate
        {
            Name = "Tetrahedron Minimum Solid Angle",
            Guid = new Guid(2035338591, -15447, 27288, 185, 190, 214, 133, 241, 34, 49, 120),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.SolidAngle.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property inverted",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000000000000,
            Max = 0.5512855984325308
        };

        /// <summary>
        /// Uses ThermalExpansionCoefficient from UnitSystems.Quantities, with 0/0 bounds.
        /// </summary>
        public static readonly IPropertyTemplate ThermalExpansionCoefficient = new PropertyTemplate
        {
            Name = "Thermal Expansion Coefficient",
            Guid = new Guid(1438541186, -6366, 31487, 135, 179, 60, 202, 221, 139, 86, 144),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.ThermalExpansionCoefficient.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// DepthAndElevation with a four-argument colour whose last argument is 0.0f. VolumePerArea
        /// uses the same four values, while VShale passes 1f last.
        /// </summary>
        public static readonly IPropertyTemplate Thickness = new PropertyTemplate
        {
            Name = "Thickness",
            Guid = new Guid(-471191260, -1071, 7281, 58, 111, 68, 164, 138, 215, 218, 94),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.DepthAndElevation.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.627451f, 0.1254902f, 0.9411765f, 0.0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The TwoWayTravelTime quantity shared with OneWayTime and TwoWayTime, but with a cyan
        /// colour instead of their purple.
        /// </summary>
        public static readonly IPropertyTemplate Time = new PropertyTemplate
        {
            Name = "Time",
            Guid = new Guid(-179409497, -2317, 29350, 187, 250, 178, 134, 85, 99, 229, 48),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.TwoWayTravelTime.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Depth",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Qualified as UnitsNet.Torque because the field shares the name. Bounds are 0..67791.
        /// </summary>
        public static readonly IPropertyTemplate Torque = new PropertyTemplate
        {
            Name = "Torque",
            Guid = new Guid(140160794, -7713, -30355, 168, 202, 111, 141, 228, 207, 176, 202),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Torque.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0.09019608f, 0.5058824f),
            Min = 0.000000,
            Max = 67791
        };

        /// <summary>
        /// Uses the Transmissibility quantity with a pale colour (0.9411765, 1, 0.9411765). No
        /// other template here uses that colour.
        /// </summary>
        public static readonly IPropertyTemplate Transmissibility = new PropertyTemplate
        {
            Name = "Transmissibility",
            Guid = new Guid(578378634, -14293, 30269, 232, 73, 94, 250, 170, 222, 223, 231),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Transmissibility.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.9411765f, 1f, 0.9411765f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A UnitsNet.Ratio bounded 0..1 on the "WhiteBlack" palette, which only this template and
        /// TriangleArea use.
        /// </summary>
        public static readonly IPropertyTemplate Trend = new PropertyTemplate
        {
            Name = "Trend",
            Guid = new Guid(-1619485388, 4445, 12534, 194, 130, 245, 71, 181, 104, 208, 141),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlack",
            Color = new PropertyColor(0f, 0f, 0f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Reuses UnitsNet.Area with the "WhiteBlack" palette and blue colour. It differs from Area
        /// and Element surface area in palette or colour.
        /// </summary>
        public static readonly IPropertyTemplate TriangleArea = new PropertyTemplate
        {
            Name = "Triangle Area",
            Guid = new Guid(-1463023197, -20943, -29606, 128, 148, 33, 132, 63, 194, 57, 152),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Area.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "WhiteBlack",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Bounds 0..1.0471975511966, which is π/3 to thirteen decimals. It shares the "Property
        /// inverted" palette with the tetrahedron minimum-angle templates.
        /// </summary>
        public static readonly IPropertyTemplate TriangleMinimumAngle = new PropertyTemplate
        {
            Name = "Triangle Minimum Angle",
            Guid = new Guid(2014559497, -8452, 26576, 112, 182, 217, 92, 80, 122, 49, 176),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.PlaneAngle.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property inverted",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 1.0471975511966
        };

        /// <summary>
        /// Continuous Float64 with a null Quantity. It differs from Unitless only in Name, Guid and
        /// colour.
        /// </summary>
        public static readonly IPropertyTemplate Undefined = new PropertyTemplate
        {
            Name = "Undefined",
            Guid = new Guid(281022444, 20236, -12607, 78, 234, 35, 12, 61, 193, 3, 96),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.9137255f, 0.5882353f, 0.47843137f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// The colour arguments are int literals (0, 0, 1), which C# converts implicitly if the
        /// constructor takes floats. The null Quantity contrasts with DimensionlessQuantity's
        /// explicit descriptor.
        /// </summary>
        public static readonly IPropertyTemplate Unitless = new PropertyTemplate
        {
            Name = "Unitless",
            Guid = new Guid(-905960111, 1920, 12007, 188, 111, 184, 1, 213, 245, 38, 189),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0, 0, 1),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// One of five UnitsNet.Speed templates with 0/0 bounds. Only the red colour (1, 0, 0)
        /// separates this one from Average, Interval, Residual and RMS.
        /// </summary>
        public static readonly IPropertyTemplate Velocity = new PropertyTemplate
        {
            Name = "Velocity",
            Guid = new Guid(1181554056, 2705, 29485, 52, 67, 195, 57, 169, 35, 29, 18),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Speed.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as VelocityInterval, VelocityResidual and VelocityRMS except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate VelocityAverage = new PropertyTemplate
        {
            Name = "Velocity, Average",
            Guid = new Guid(-890121549, -25805, 23751, 56, 185, 141, 131, 91, 219, 207, 219),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Speed.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as VelocityAverage except Name and Guid. ShearVelocityInterval, by
        /// contrast, sets 0..5000.
        /// </summary>
        public static readonly IPropertyTemplate VelocityInterval = new PropertyTemplate
        {
            Name = "Velocity, Interval",
            Guid = new Guid(1489776419, -8954, 9231, 16, 185, 92, 207, 9, 26, 42, 176),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Speed.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as VelocityAverage except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate VelocityResidual = new PropertyTemplate
        {
            Name = "Velocity, Residual",
            Guid = new Guid(-383931670, -27964, 5322, 80, 28, 2, 41, 82, 117, 237, 204),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Speed.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as VelocityAverage except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate VelocityRMS = new PropertyTemplate
        {
            Name = "Velocity, RMS",
            Guid = new Guid(1928273755, 20679, 13382, 108, 157, 182, 180, 60, 95, 190, 67),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Speed.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// DepthAndElevation with pure green colour (0, 1, 0), differing from Depth in palette and
        /// colour.
        /// </summary>
        public static readonly IPropertyTemplate VerticalCoordinates = new PropertyTemplate
        {
            Name = "Vertical Coordinates",
            Guid = new Guid(539455448, 9708, -10530, 175, 113, 229, 187, 40, 8, 103, 230),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.DepthAndElevation.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses UnitsNet.KinematicViscosity, so values convert as area per time, not as dynamic
        /// viscosity.
        /// </summary>
        public static readonly IPropertyTemplate Viscosity = new PropertyTemplate
        {
            Name = "Viscosity",
            Guid = new Guid(-287399091, 23612, 18546, 149, 142, 86, 12, 169, 75, 165, 208),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.KinematicViscosity.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.87843f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Qualified as UnitsNet.Volume because the field is named Volume. VolumeGas repeats it
        /// apart from Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate Volume = new PropertyTemplate
        {
            Name = "Volume",
            Guid = new Guid(395803325, -25390, -9123, 171, 27, 193, 117, 237, 161, 226, 152),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Volume.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as Volume except Name and Guid, including the red colour.
        /// </summary>
        public static readonly IPropertyTemplate VolumeGas = new PropertyTemplate
        {
            Name = "Volume Gas",
            Guid = new Guid(-1278970590, 16543, 24715, 14, 142, 244, 191, 87, 4, 130, 112),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Volume.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses UnitsNet.Volume with green colour, differing from Volume only in Name, Guid and
        /// colour.
        /// </summary>
        public static readonly IPropertyTemplate VolumeOil = new PropertyTemplate
        {
            Name = "Volume Oil",
            Guid = new Guid(749568902, 14692, -18272, 111, 253, 197, 13, 51, 97, 236, 53),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Volume.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 0),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses VolumePerArea from UnitSystems.Quantities, with the same four colour values as
        /// Thickness.
        /// </summary>
        public static readonly IPropertyTemplate VolumePerArea = new PropertyTemplate
        {
            Name = "Volume Per Area",
            Guid = new Guid(158279825, 32124, 27694, 143, 110, 241, 70, 79, 73, 75, 83),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumePerArea.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.627451f, 0.1254902f, 0.9411765f, 0.0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses UnitsNet.Volume with blue colour, the water counterpart of VolumeOil.
        /// </summary>
        public static readonly IPropertyTemplate VolumeWater = new PropertyTemplate
        {
            Name = "Volume Water",
            Guid = new Guid(683941510, -8399, 13076, 51, 74, 217, 184, 49, 166, 43, 180),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Volume.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Shares the GasContent quantity with GasContent, using the "Property" palette and the (1,
        /// 0.41, 0) colour instead.
        /// </summary>
        public static readonly IPropertyTemplate VolumetricGasContent = new PropertyTemplate
        {
            Name = "Volumetric Gas Content",
            Guid = new Guid(-54957268, -15390, 12300, 15, 53, 117, 5, 144, 146, 123, 70),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.GasContent.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(1f, 0.41f, 0f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A UnitsNet.Ratio bounded 0..1 on "Gradient_Yellow". Its four-argument colour ends in 1f,
        /// where Thickness and VolumePerArea pass 0.0f.
        /// </summary>
        public static readonly IPropertyTemplate VShale = new PropertyTemplate
        {
            Name = "VShale",
            Guid = new Guid(-1210471691, -32128, -1321, 206, 64, 145, 177, 182, 8, 24, 164),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Gradient_Yellow",
            Color = new PropertyColor(0.627451f, 0.1254902f, 0.9411765f, 1f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Same shape as OilCut: a Ratio bounded 0..1. Its colour (0, 0.25, 0.5) also appears on
        /// WaterProductionRate.
        /// </summary>
        public static readonly IPropertyTemplate WaterCut = new PropertyTemplate
        {
            Name = "Water Cut",
            Guid = new Guid(-707500637, 16184, -19008, 29, 107, 196, 210, 48, 95, 182, 219),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitsNet.Ratio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.0f, 0.25f, 0.5f),
            Min = 0.000000,
            Max = 1.000000
        };

        /// <summary>
        /// Same members as GasLiquidRatio and OilGasRatio except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate WaterGasRatio = new PropertyTemplate
        {
            Name = "Water Gas Ratio",
            Guid = new Guid(-110794031, 23369, 8917, 184, 58, 164, 198, 77, 251, 42, 212),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidGasRatio.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.16470589f, 0.64705884f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Same members as HydrocarbonProduction and SolventInjection except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate WaterInjectionRate = new PropertyTemplate
        {
            Name = "Water Injection Rate",
            Guid = new Guid(1627085151, -19021, 13475, 232, 192, 227, 231, 108, 233, 42, 248),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.64705884f, 0.16470589f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Shares VolumeFraction with OilWaterRatio, with green colour in place of that one's
        /// colour.
        /// </summary>
        public static readonly IPropertyTemplate WaterOilRatio = new PropertyTemplate
        {
            Name = "Water Oil Ratio",
            Guid = new Guid(-1716739208, -17717, -5814, 38, 1, 58, 156, 85, 123, 58, 245),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.VolumeFraction.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.16470589f, 0.64705884f, 0.16470589f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// A LiquidVolumetricFlowRate template that matches WaterCut's colour (0, 0.25, 0.5).
        /// </summary>
        public static readonly IPropertyTemplate WaterProductionRate = new PropertyTemplate
        {
            Name = "Water Production Rate",
            Guid = new Guid(-746028126, 8336, -3500, 190, 233, 149, 114, 167, 21, 119, 172),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.LiquidVolumetricFlowRate.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 0.25f, 0.5f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Uses the WeightOnBit quantity with the same Max literal 222411.1 and colour as
        /// RotationSpeed, though the quantities differ.
        /// </summary>
        public static readonly IPropertyTemplate WeightOnBit = new PropertyTemplate
        {
            Name = "Weight on Bit",
            Guid = new Guid(-1217424501, -18095, -15461, 128, 39, 240, 10, 88, 122, 249, 131),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.WeightOnBit.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.039215688f, 0.54509807f, 1f),
            Min = 0.000000,
            Max = 222411.1
        };

        /// <summary>
        /// Uses the Azimuth quantity on the circular palette with Max 3.1415926536, which is π to
        /// ten decimals, about 1e-11 above π. Azimuth itself ends near 2π.
        /// </summary>
        public static readonly IPropertyTemplate WidthAngle = new PropertyTemplate
        {
            Name = "Width Angle",
            Guid = new Guid(-1351783409, -19232, -2293, 26, 137, 53, 120, 194, 219, 159, 167),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.Azimuth.Info,
            ValueType = PropertyValueType.Float32,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Circ_RedBlackBlueWhiteRed",
            Color = new PropertyColor(0f, 0f, 1f),
            Min = 0.000000,
            Max = 3.1415926536000000
        };

        /// <summary>
        /// Uses the YoungsModulus quantity and otherwise matches RockModulus apart from Name and
        /// Guid.
        /// </summary>
        public static readonly IPropertyTemplate YoungsModulus = new PropertyTemplate
        {
            Name = "Young's Modulus",
            Guid = new Guid(-1956247371, -8357, -24204, 183, 155, 159, 30, 192, 2, 149, 13),
            ScaleType = PropertyScaleType.Linear,
            Quantity = UnitSystems.Quantities.YoungsModulus.Info,
            ValueType = PropertyValueType.Float64,
            PropertyType = PropertyType.Continuous,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0f, 1f, 1f),
            Min = 0.000000,
            Max = 0.000000
        };

        /// <summary>
        /// Matches Aquifer and the other Int16 code templates in every member except Name and Guid.
        /// </summary>
        public static readonly IPropertyTemplate Zone = new PropertyTemplate
        {
            Name = "Zone",
            Guid = new Guid(1872363443, -14363, 4214, 53, 145, 20, 131, 91, 175, 155, 56),
            ScaleType = PropertyScaleType.Linear,
            Quantity = null,
            ValueType = PropertyValueType.Int16,
            PropertyType = PropertyType.Discrete,
            UseRange = false,
            ColorSetName = "Property",
            Color = new PropertyColor(0.8039216f, 0.52156866f, 0.24705882f),
            Min = 0.000000,
            Max = 0.000000
        };
    }
}
