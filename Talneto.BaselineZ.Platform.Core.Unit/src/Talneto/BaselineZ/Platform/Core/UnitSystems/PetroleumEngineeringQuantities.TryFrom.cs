/*
 * Turns a number plus a unit that is known only as a System.Enum at run time into the matching
 * strongly typed quantity from the Quantities set, handed back through the UnitsNet IQuantity
 * interface. The single method tests the unit's runtime enum type against one case per unit enum.
 * It forwards the value and the now typed unit to that quantity's From factory, then reports
 * success with true. A null unit, or a unit whose enum type has no case, gives false and a null
 * quantity rather than an exception. No state is kept between calls, so calls need no particular
 * order.
 */
using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    /// <summary>
    ///     Defines static methods to create and convert quantities.
    /// </summary>
    public static partial class PetroleumEngineeringQuantities
    {
        /// <summary>
        /// Lets a caller that holds a unit only as an Enum build a quantity without naming its
        /// concrete type. The result depends only on the runtime type of unit: true means a case
        /// matched and its From call returned, false means no case matched. The value is never
        /// inspected here, so zero, negative, NaN or very large numbers go unchanged to the chosen
        /// From. Anything that call throws is not caught, so it reaches the caller as an exception
        /// and is never turned into false. QuantityValue is the UnitsNet numeric wrapper, so
        /// callers can pass a double or decimal directly.
        /// </summary>
        public static bool TryFrom(QuantityValue value, Enum unit, out IQuantity quantity)
        {
            // Each case is a type pattern on the boxed enum, so it matches only when the unit's
            // runtime type is exactly that enum type. The compiler rejects a case that an earlier
            // one already covers, so each enum type can appear at most once. A value also has a
            // single runtime type, so at most one case can match, and reordering the cases never
            // changes the result. A type pattern never matches null, which sends a null unit to
            // default.
            switch (unit) {
                // Worked case: a boxed AccelerationSpeedUnit reaches this case and u is bound to
                // the unboxed value. Quantities.AccelerationSpeed.From then receives the original
                // QuantityValue together with that typed unit. Its result can be assigned to the
                // IQuantity out parameter because the returned type implements that interface.
                // Returning true at once means no later case is tested.
                case AccelerationSpeedUnit u:
                    quantity = Quantities.AccelerationSpeed.From(value, u);
                    return true;

                // The three acoustic impedance cases are separate enum types. A unit from one of
                // them builds only the quantity named in its own case and is never turned into one
                // of its neighbours here. Which one results is decided entirely by the enum type
                // the caller passes.
                case AcousticImpedanceUnit u:
                    quantity = Quantities.AcousticImpedance.From(value, u);
                    return true;

                case AcousticImpedanceRelUnit u:
                    quantity = Quantities.AcousticImpedanceRel.From(value, u);
                    return true;

                case AcousticImpedanceTwoUnit u:
                    quantity = Quantities.AcousticImpedanceTwo.From(value, u);
                    return true;

                case AcousticSlownessUnit u:
                    quantity = Quantities.AcousticSlowness.From(value, u);
                    return true;

                // AmountOfSubstanceFraction, Fraction, Percentage, TimeFraction and VolumeFraction
                // are independent cases. The same number paired with units from two of these enums
                // yields two different quantity types, even though each case forwards the value in
                // the same way.
                case AmountOfSubstanceFractionUnit u:
                    quantity = Quantities.AmountOfSubstanceFraction.From(value, u);
                    return true;

                case AxialVelocityUnit u:
                    quantity = Quantities.AxialVelocity.From(value, u);
                    return true;

                case AzimuthUnit u:
                    quantity = Quantities.Azimuth.From(value, u);
                    return true;

                case BarrelOfOilEquivalentUnit u:
                    quantity = Quantities.BarrelOfOilEquivalent.From(value, u);
                    return true;

                case BitNozzleDiameterUnit u:
                    quantity = Quantities.BitNozzleDiameter.From(value, u);
                    return true;

                case ChronoStratigraphyUnit u:
                    quantity = Quantities.ChronoStratigraphy.From(value, u);
                    return true;

                case CompressibilityUnit u:
                    quantity = Quantities.Compressibility.From(value, u);
                    return true;

                case ConductivityUnit u:
                    quantity = Quantities.Conductivity.From(value, u);
                    return true;

                case CputimeUnit u:
                    quantity = Quantities.Cputime.From(value, u);
                    return true;

                case CriticalMolarVolumeUnit u:
                    quantity = Quantities.CriticalMolarVolume.From(value, u);
                    return true;

                case CriticalPressureUnit u:
                    quantity = Quantities.CriticalPressure.From(value, u);
                    return true;

                case CriticalTemperatureUnit u:
                    quantity = Quantities.CriticalTemperature.From(value, u);
                    return true;

                case CrossSectionUnit u:
                    quantity = Quantities.CrossSection.From(value, u);
                    return true;

                case CurvatureUnit u:
                    quantity = Quantities.Curvature.From(value, u);
                    return true;

                // DepthAndElevation, Displacement, Distance and GeometricalDistance each have a
                // case of their own. Choosing among them rests solely on the unit's enum type,
                // because every case passes the value on identically and does no conversion
                // between them.
                case DepthAndElevationUnit u:
                    quantity = Quantities.DepthAndElevation.From(value, u);
                    return true;

                case DiffusionUnit u:
                    quantity = Quantities.Diffusion.From(value, u);
                    return true;

                case DimensionlessQuantityUnit u:
                    quantity = Quantities.DimensionlessQuantity.From(value, u);
                    return true;

                case DipUnit u:
                    quantity = Quantities.Dip.From(value, u);
                    return true;

                case DisplacementUnit u:
                    quantity = Quantities.Displacement.From(value, u);
                    return true;

                // An undefined member, such as a number cast to DistanceUnit that names no
                // declared unit, still has the runtime type DistanceUnit. It therefore matches
                // this case and is passed on to From, so this method still returns true for it
                // whenever From returns normally.
                case DistanceUnit u:
                    quantity = Quantities.Distance.From(value, u);
                    return true;

                case DogLegSeverityUnit u:
                    quantity = Quantities.DogLegSeverity.From(value, u);
                    return true;

                case DrillingExponentUnit u:
                    quantity = Quantities.DrillingExponent.From(value, u);
                    return true;

                case EffectiveKhUnit u:
                    quantity = Quantities.EffectiveKh.From(value, u);
                    return true;

                case EffectiveStressRatioUnit u:
                    quantity = Quantities.EffectiveStressRatio.From(value, u);
                    return true;

                case EnthalpyUnit u:
                    quantity = Quantities.Enthalpy.From(value, u);
                    return true;

                case FluidMobilityUnit u:
                    quantity = Quantities.FluidMobility.From(value, u);
                    return true;

                // Pressure-like quantities such as FluidPressure, CriticalPressure, PumpPressure,
                // RockStrength and Stress are also dispatched separately. A unit is never
                // redirected to a related pressure quantity here, so the caller's choice of enum
                // fixes the quantity type that is built.
                case FluidPressureUnit u:
                    quantity = Quantities.FluidPressure.From(value, u);
                    return true;

                case FluidVolumeUnit u:
                    quantity = Quantities.FluidVolume.From(value, u);
                    return true;

                case FluidVolumetricFlowRateUnit u:
                    quantity = Quantities.FluidVolumetricFlowRate.From(value, u);
                    return true;

                case FractionUnit u:
                    quantity = Quantities.Fraction.From(value, u);
                    return true;

                case FractureWidthUnit u:
                    quantity = Quantities.FractureWidth.From(value, u);
                    return true;

                case GammaRayUnit u:
                    quantity = Quantities.GammaRay.From(value, u);
                    return true;

                case GasContentUnit u:
                    quantity = Quantities.GasContent.From(value, u);
                    return true;

                case GasDensityUnit u:
                    quantity = Quantities.GasDensity.From(value, u);
                    return true;

                case GasExpansionVolumeFactorUnit u:
                    quantity = Quantities.GasExpansionVolumeFactor.From(value, u);
                    return true;

                case GasFormationVolumeFactorUnit u:
                    quantity = Quantities.GasFormationVolumeFactor.From(value, u);
                    return true;

                case GasGravityUnit u:
                    quantity = Quantities.GasGravity.From(value, u);
                    return true;

                case GasLiquidRatioUnit u:
                    quantity = Quantities.GasLiquidRatio.From(value, u);
                    return true;

                case GasOilRatioUnit u:
                    quantity = Quantities.GasOilRatio.From(value, u);
                    return true;

                case GasProductivityIndexUnit u:
                    quantity = Quantities.GasProductivityIndex.From(value, u);
                    return true;

                case GasRatioUnit u:
                    quantity = Quantities.GasRatio.From(value, u);
                    return true;

                // GasVolume, FluidVolume and LiquidVolume, and the flow-rate cases beside them,
                // are distinct types. A GasVolumeUnit value builds only a GasVolume quantity,
                // whatever its numeric enum value may share with members of the other volume
                // enums.
                case GasVolumeUnit u:
                    quantity = Quantities.GasVolume.From(value, u);
                    return true;

                case GasVolumetricFlowRateUnit u:
                    quantity = Quantities.GasVolumetricFlowRate.From(value, u);
                    return true;

                case GeometricalDistanceUnit u:
                    quantity = Quantities.GeometricalDistance.From(value, u);
                    return true;

                case GravityUnit u:
                    quantity = Quantities.Gravity.From(value, u);
                    return true;

                case HeatCapacityUnit u:
                    quantity = Quantities.HeatCapacity.From(value, u);
                    return true;

                case HoleDensityUnit u:
                    quantity = Quantities.HoleDensity.From(value, u);
                    return true;

                case InclinationUnit u:
                    quantity = Quantities.Inclination.From(value, u);
                    return true;

                case InductanceUnit u:
                    quantity = Quantities.Inductance.From(value, u);
                    return true;

                case IntensityUnit u:
                    quantity = Quantities.Intensity.From(value, u);
                    return true;

                case InterfacialTensionUnit u:
                    quantity = Quantities.InterfacialTension.From(value, u);
                    return true;

                case InversePressureUnit u:
                    quantity = Quantities.InversePressure.From(value, u);
                    return true;

                case InverseTemperatureUnit u:
                    quantity = Quantities.InverseTemperature.From(value, u);
                    return true;

                case InverseVelocityUnit u:
                    quantity = Quantities.InverseVelocity.From(value, u);
                    return true;

                case JerkAccelerationSpeedUnit u:
                    quantity = Quantities.JerkAccelerationSpeed.From(value, u);
                    return true;

                case JetImpactForceUnit u:
                    quantity = Quantities.JetImpactForce.From(value, u);
                    return true;

                case JouleThomsonCoefficientUnit u:
                    quantity = Quantities.JouleThomsonCoefficient.From(value, u);
                    return true;

                // KFactorUnit and KFactorTimeUnit are unrelated types despite the shared prefix. A
                // KFactorTimeUnit value never satisfies this pattern, because type patterns on
                // enums test the exact type and ignore both names and underlying numbers.
                case KFactorUnit u:
                    quantity = Quantities.KFactor.From(value, u);
                    return true;

                case KFactorTimeUnit u:
                    quantity = Quantities.KFactorTime.From(value, u);
                    return true;

                case LateralVelocityUnit u:
                    quantity = Quantities.LateralVelocity.From(value, u);
                    return true;

                case LinearTimeUnit u:
                    quantity = Quantities.LinearTime.From(value, u);
                    return true;

                case LiquidGasRatioUnit u:
                    quantity = Quantities.LiquidGasRatio.From(value, u);
                    return true;

                case LiquidProductivityIndexUnit u:
                    quantity = Quantities.LiquidProductivityIndex.From(value, u);
                    return true;

                case LiquidRatioUnit u:
                    quantity = Quantities.LiquidRatio.From(value, u);
                    return true;

                case LiquidVolumeUnit u:
                    quantity = Quantities.LiquidVolume.From(value, u);
                    return true;

                case LiquidVolumetricFlowRateUnit u:
                    quantity = Quantities.LiquidVolumetricFlowRate.From(value, u);
                    return true;

                case MagneticFluxDensityUnit u:
                    quantity = Quantities.MagneticFluxDensity.From(value, u);
                    return true;

                case MaximumHorizontalStressAzimuthUnit u:
                    quantity = Quantities.MaximumHorizontalStressAzimuth.From(value, u);
                    return true;

                case MolalityUnit u:
                    quantity = Quantities.Molality.From(value, u);
                    return true;

                case MolarDensityUnit u:
                    quantity = Quantities.MolarDensity.From(value, u);
                    return true;

                case MolarEnthalpyUnit u:
                    quantity = Quantities.MolarEnthalpy.From(value, u);
                    return true;

                case MolarFlowRateUnit u:
                    quantity = Quantities.MolarFlowRate.From(value, u);
                    return true;

                case MolarGasContentUnit u:
                    quantity = Quantities.MolarGasContent.From(value, u);
                    return true;

                case MolarHeatCapacityUnit u:
                    quantity = Quantities.MolarHeatCapacity.From(value, u);
                    return true;

                case MolarHeatOfCombustionUnit u:
                    quantity = Quantities.MolarHeatOfCombustion.From(value, u);
                    return true;

                case MolarInternalEnergyUnit u:
                    quantity = Quantities.MolarInternalEnergy.From(value, u);
                    return true;

                case MolarVolumeUnit u:
                    quantity = Quantities.MolarVolume.From(value, u);
                    return true;

                case MudWeightUnit u:
                    quantity = Quantities.MudWeight.From(value, u);
                    return true;

                case NormalizedFluidDiffusivityUnit u:
                    quantity = Quantities.NormalizedFluidDiffusivity.From(value, u);
                    return true;

                case OilDensityUnit u:
                    quantity = Quantities.OilDensity.From(value, u);
                    return true;

                case OilFormationVolumeFactorUnit u:
                    quantity = Quantities.OilFormationVolumeFactor.From(value, u);
                    return true;

                case OilGasRatioUnit u:
                    quantity = Quantities.OilGasRatio.From(value, u);
                    return true;

                case OilGravityUnit u:
                    quantity = Quantities.OilGravity.From(value, u);
                    return true;

                case OneWayTravelTimeUnit u:
                    quantity = Quantities.OneWayTravelTime.From(value, u);
                    return true;

                case PageUnitsUnit u:
                    quantity = Quantities.PageUnits.From(value, u);
                    return true;

                case PercentageUnit u:
                    quantity = Quantities.Percentage.From(value, u);
                    return true;

                case PhotoelectricFactorUnit u:
                    quantity = Quantities.PhotoelectricFactor.From(value, u);
                    return true;

                // PlaneAngle sits beside the more specific angle cases: Azimuth, Dip, Inclination,
                // MaximumHorizontalStressAzimuth and Strike. A PlaneAngleUnit value produces only
                // a PlaneAngle quantity and is never mapped onto one of those.
                case PlaneAngleUnit u:
                    quantity = Quantities.PlaneAngle.From(value, u);
                    return true;

                case PressureGradientUnit u:
                    quantity = Quantities.PressureGradient.From(value, u);
                    return true;

                case ProductivityIndexUnit u:
                    quantity = Quantities.ProductivityIndex.From(value, u);
                    return true;

                case PumpPressureUnit u:
                    quantity = Quantities.PumpPressure.From(value, u);
                    return true;

                case ReflectivityUnit u:
                    quantity = Quantities.Reflectivity.From(value, u);
                    return true;

                case RockModulusUnit u:
                    quantity = Quantities.RockModulus.From(value, u);
                    return true;

                case RockStrengthUnit u:
                    quantity = Quantities.RockStrength.From(value, u);
                    return true;

                case SalinityUnit u:
                    quantity = Quantities.Salinity.From(value, u);
                    return true;

                case SaltConcentrationUnit u:
                    quantity = Quantities.SaltConcentration.From(value, u);
                    return true;

                case ScreenUnit u:
                    quantity = Quantities.Screen.From(value, u);
                    return true;

                case SeismicAmplitudeUnit u:
                    quantity = Quantities.SeismicAmplitude.From(value, u);
                    return true;

                case SeismicVelocityUnit u:
                    quantity = Quantities.SeismicVelocity.From(value, u);
                    return true;

                case ShotDensityUnit u:
                    quantity = Quantities.ShotDensity.From(value, u);
                    return true;

                case SimulationTimeUnit u:
                    quantity = Quantities.SimulationTime.From(value, u);
                    return true;

                case SlotDensityUnit u:
                    quantity = Quantities.SlotDensity.From(value, u);
                    return true;

                case SpacialFrequencyUnit u:
                    quantity = Quantities.SpacialFrequency.From(value, u);
                    return true;

                case StrainUnit u:
                    quantity = Quantities.Strain.From(value, u);
                    return true;

                case StressUnit u:
                    quantity = Quantities.Stress.From(value, u);
                    return true;

                case StressGradientUnit u:
                    quantity = Quantities.StressGradient.From(value, u);
                    return true;

                case StressRatioUnit u:
                    quantity = Quantities.StressRatio.From(value, u);
                    return true;

                case StrikeUnit u:
                    quantity = Quantities.Strike.From(value, u);
                    return true;

                case SurfaceTensionUnit u:
                    quantity = Quantities.SurfaceTension.From(value, u);
                    return true;

                case TectonicStrainUnit u:
                    quantity = Quantities.TectonicStrain.From(value, u);
                    return true;

                // Among the temperature-related enums, only the ones with their own case are
                // accepted: TemperatureDifference, CriticalTemperature, InverseTemperature and
                // TemperatureGradient. A unit of any other temperature enum type finds no case and
                // ends in default.
                case TemperatureDifferenceUnit u:
                    quantity = Quantities.TemperatureDifference.From(value, u);
                    return true;

                case TemperatureGradientUnit u:
                    quantity = Quantities.TemperatureGradient.From(value, u);
                    return true;

                case TensionUnit u:
                    quantity = Quantities.Tension.From(value, u);
                    return true;

                case ThermalExpansionCoefficientUnit u:
                    quantity = Quantities.ThermalExpansionCoefficient.From(value, u);
                    return true;

                case TimeFractionUnit u:
                    quantity = Quantities.TimeFraction.From(value, u);
                    return true;

                case TransmissibilityUnit u:
                    quantity = Quantities.Transmissibility.From(value, u);
                    return true;

                case TwoWayTravelTimeUnit u:
                    quantity = Quantities.TwoWayTravelTime.From(value, u);
                    return true;

                case ViscosityPressureDependenceUnit u:
                    quantity = Quantities.ViscosityPressureDependence.From(value, u);
                    return true;

                case VolumeExpansionFactorUnit u:
                    quantity = Quantities.VolumeExpansionFactor.From(value, u);
                    return true;

                // The three cumulative volume cases are kept apart from the plain GasVolume,
                // FluidVolume and LiquidVolume cases. Passing a cumulative unit therefore builds
                // the cumulative quantity type rather than the plain volume one.
                case VolumeFluidCumulativeUnit u:
                    quantity = Quantities.VolumeFluidCumulative.From(value, u);
                    return true;

                case VolumeFractionUnit u:
                    quantity = Quantities.VolumeFraction.From(value, u);
                    return true;

                case VolumeGasCumulativeUnit u:
                    quantity = Quantities.VolumeGasCumulative.From(value, u);
                    return true;

                case VolumeLiquidCumulativeUnit u:
                    quantity = Quantities.VolumeLiquidCumulative.From(value, u);
                    return true;

                case VolumePerAreaUnit u:
                    quantity = Quantities.VolumePerArea.From(value, u);
                    return true;

                case VolumetricFlowRateInToolsUnit u:
                    quantity = Quantities.VolumetricFlowRateInTools.From(value, u);
                    return true;

                case WaterDensityUnit u:
                    quantity = Quantities.WaterDensity.From(value, u);
                    return true;

                case WaterFormationVolumeFactorUnit u:
                    quantity = Quantities.WaterFormationVolumeFactor.From(value, u);
                    return true;

                case WeightOnBitUnit u:
                    quantity = Quantities.WeightOnBit.From(value, u);
                    return true;

                case WeightPerLengthUnit u:
                    quantity = Quantities.WeightPerLength.From(value, u);
                    return true;

                case WellBoreDiameterUnit u:
                    quantity = Quantities.WellBoreDiameter.From(value, u);
                    return true;

                // A case for a new unit enum can be placed anywhere in the switch, because default
                // is chosen only when no pattern matches, whatever its position. Each added case
                // needs a From call whose result implements IQuantity, or the assignment will not
                // compile.
                case YoungsModulusUnit u:
                    quantity = Quantities.YoungsModulus.From(value, u);
                    return true;

                // Reached for a null unit and for any enum type without a case, including unit
                // enums defined in UnitsNet itself unless one is the exact type named in a case.
                // The out parameter must be assigned on every path, so it is set to null here.
                // Callers should test the returned bool before using quantity, because a false
                // result leaves it null.
                default:
                    quantity = null;
                    return false;
            }
        }
    }
}
