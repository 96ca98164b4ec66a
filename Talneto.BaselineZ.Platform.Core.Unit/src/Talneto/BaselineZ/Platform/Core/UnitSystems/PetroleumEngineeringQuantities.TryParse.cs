/*
 * Turns a runtime Type plus a text value into one of the platform's petroleum quantity objects,
 * using UnitsNet's shared QuantityParser. The alias directives bind every short quantity and unit
 * name to the types in the Quantities and Units namespaces. An alias takes precedence over a
 * namespace imported with using UnitsNet, so the names in the method never resolve to same-named
 * UnitsNet types. TryParse compares the given type with 136 known types in order. The first exact
 * match passes the string, the format provider and that type's From factory to the parser, and the
 * parser's outcome is returned.
 */
using System;
using UnitsNet;
using AccelerationSpeed = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.AccelerationSpeed;
using AccelerationSpeedUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.AccelerationSpeedUnit;
using AcousticImpedance = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.AcousticImpedance;
using AcousticImpedanceUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.AcousticImpedanceUnit;
using AcousticImpedanceRel = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.AcousticImpedanceRel;
using AcousticImpedanceRelUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.AcousticImpedanceRelUnit;
using AcousticImpedanceTwo = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.AcousticImpedanceTwo;
using AcousticImpedanceTwoUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.AcousticImpedanceTwoUnit;
using AcousticSlowness = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.AcousticSlowness;
using AcousticSlownessUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.AcousticSlownessUnit;
using AmountOfSubstanceFraction = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.AmountOfSubstanceFraction;
using AmountOfSubstanceFractionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.AmountOfSubstanceFractionUnit;
using AxialVelocity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.AxialVelocity;
using AxialVelocityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.AxialVelocityUnit;
using Azimuth = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Azimuth;
using AzimuthUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.AzimuthUnit;
using BarrelOfOilEquivalent = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.BarrelOfOilEquivalent;
using BarrelOfOilEquivalentUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BarrelOfOilEquivalentUnit;
using BitNozzleDiameter = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.BitNozzleDiameter;
using BitNozzleDiameterUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit;
using ChronoStratigraphy = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.ChronoStratigraphy;
using ChronoStratigraphyUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ChronoStratigraphyUnit;
using Compressibility = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Compressibility;
using CompressibilityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CompressibilityUnit;
using Conductivity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Conductivity;
using ConductivityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ConductivityUnit;
using Cputime = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Cputime;
using CputimeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CputimeUnit;
using CriticalMolarVolume = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.CriticalMolarVolume;
using CriticalMolarVolumeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CriticalMolarVolumeUnit;
using CriticalPressure = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.CriticalPressure;
using CriticalPressureUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CriticalPressureUnit;
using CriticalTemperature = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.CriticalTemperature;
using CriticalTemperatureUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CriticalTemperatureUnit;
using CrossSection = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.CrossSection;
using CrossSectionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CrossSectionUnit;
using Curvature = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Curvature;
using CurvatureUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit;
using DepthAndElevation = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.DepthAndElevation;
using DepthAndElevationUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.DepthAndElevationUnit;
using Diffusion = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Diffusion;
using DiffusionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.DiffusionUnit;
using DimensionlessQuantity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.DimensionlessQuantity;
using DimensionlessQuantityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.DimensionlessQuantityUnit;
using Dip = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Dip;
using DipUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.DipUnit;
using Displacement = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Displacement;
using DisplacementUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.DisplacementUnit;
using Distance = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Distance;
using DistanceUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.DistanceUnit;
using DogLegSeverity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.DogLegSeverity;
using DogLegSeverityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.DogLegSeverityUnit;
using DrillingExponent = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.DrillingExponent;
using DrillingExponentUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.DrillingExponentUnit;
using EffectiveKh = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.EffectiveKh;
using EffectiveKhUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.EffectiveKhUnit;
using EffectiveStressRatio = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.EffectiveStressRatio;
using EffectiveStressRatioUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.EffectiveStressRatioUnit;
using Enthalpy = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Enthalpy;
using EnthalpyUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.EnthalpyUnit;
using FluidMobility = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.FluidMobility;
using FluidMobilityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.FluidMobilityUnit;
using FluidPressure = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.FluidPressure;
using FluidPressureUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.FluidPressureUnit;
using FluidVolume = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.FluidVolume;
using FluidVolumeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.FluidVolumeUnit;
using FluidVolumetricFlowRate = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.FluidVolumetricFlowRate;
using FluidVolumetricFlowRateUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.FluidVolumetricFlowRateUnit;
using Fraction = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Fraction;
using FractionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.FractionUnit;
using FractureWidth = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.FractureWidth;
using FractureWidthUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.FractureWidthUnit;
using GammaRay = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GammaRay;
using GammaRayUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit;
using GasContent = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasContent;
using GasContentUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasContentUnit;
using GasDensity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasDensity;
using GasDensityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasDensityUnit;
using GasExpansionVolumeFactor = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasExpansionVolumeFactor;
using GasExpansionVolumeFactorUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasExpansionVolumeFactorUnit;
using GasFormationVolumeFactor = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasFormationVolumeFactor;
using GasFormationVolumeFactorUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasFormationVolumeFactorUnit;
using GasGravity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasGravity;
using GasGravityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasGravityUnit;
using GasLiquidRatio = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasLiquidRatio;
using GasLiquidRatioUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasLiquidRatioUnit;
using GasOilRatio = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasOilRatio;
using GasOilRatioUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasOilRatioUnit;
using GasProductivityIndex = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasProductivityIndex;
using GasProductivityIndexUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasProductivityIndexUnit;
using GasRatio = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasRatio;
using GasRatioUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasRatioUnit;
using GasVolume = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasVolume;
using GasVolumeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasVolumeUnit;
using GasVolumetricFlowRate = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GasVolumetricFlowRate;
using GasVolumetricFlowRateUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GasVolumetricFlowRateUnit;
using GeometricalDistance = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.GeometricalDistance;
using GeometricalDistanceUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GeometricalDistanceUnit;
using Gravity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Gravity;
using GravityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GravityUnit;
using HeatCapacity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.HeatCapacity;
using HeatCapacityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HeatCapacityUnit;
using HoleDensity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.HoleDensity;
using HoleDensityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit;
using Inclination = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination;
using InclinationUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InclinationUnit;
using Inductance = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inductance;
using InductanceUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit;
using Intensity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Intensity;
using IntensityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.IntensityUnit;
using InterfacialTension = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.InterfacialTension;
using InterfacialTensionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InterfacialTensionUnit;
using InversePressure = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.InversePressure;
using InversePressureUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InversePressureUnit;
using InverseTemperature = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.InverseTemperature;
using InverseTemperatureUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InverseTemperatureUnit;
using InverseVelocity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.InverseVelocity;
using InverseVelocityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InverseVelocityUnit;
using JerkAccelerationSpeed = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.JerkAccelerationSpeed;
using JerkAccelerationSpeedUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.JerkAccelerationSpeedUnit;
using JetImpactForce = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.JetImpactForce;
using JetImpactForceUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.JetImpactForceUnit;
using JouleThomsonCoefficient = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.JouleThomsonCoefficient;
using JouleThomsonCoefficientUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.JouleThomsonCoefficientUnit;
using KFactor = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.KFactor;
using KFactorUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.KFactorUnit;
using KFactorTime = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.KFactorTime;
using KFactorTimeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.KFactorTimeUnit;
using LateralVelocity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.LateralVelocity;
using LateralVelocityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.LateralVelocityUnit;
using LinearTime = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.LinearTime;
using LinearTimeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.LinearTimeUnit;
using LiquidGasRatio = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.LiquidGasRatio;
using LiquidGasRatioUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.LiquidGasRatioUnit;
using LiquidProductivityIndex = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.LiquidProductivityIndex;
using LiquidProductivityIndexUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.LiquidProductivityIndexUnit;
using LiquidRatio = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.LiquidRatio;
using LiquidRatioUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.LiquidRatioUnit;
using LiquidVolume = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.LiquidVolume;
using LiquidVolumeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.LiquidVolumeUnit;
using LiquidVolumetricFlowRate = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.LiquidVolumetricFlowRate;
using LiquidVolumetricFlowRateUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.LiquidVolumetricFlowRateUnit;
using MagneticFluxDensity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MagneticFluxDensity;
using MagneticFluxDensityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MagneticFluxDensityUnit;
using MaximumHorizontalStressAzimuth = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MaximumHorizontalStressAzimuth;
using MaximumHorizontalStressAzimuthUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MaximumHorizontalStressAzimuthUnit;
using Molality = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Molality;
using MolalityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MolalityUnit;
using MolarDensity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MolarDensity;
using MolarDensityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MolarDensityUnit;
using MolarEnthalpy = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MolarEnthalpy;
using MolarEnthalpyUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MolarEnthalpyUnit;
using MolarFlowRate = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MolarFlowRate;
using MolarFlowRateUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MolarFlowRateUnit;
using MolarGasContent = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MolarGasContent;
using MolarGasContentUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MolarGasContentUnit;
using MolarHeatCapacity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MolarHeatCapacity;
using MolarHeatCapacityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MolarHeatCapacityUnit;
using MolarHeatOfCombustion = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MolarHeatOfCombustion;
using MolarHeatOfCombustionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MolarHeatOfCombustionUnit;
using MolarInternalEnergy = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MolarInternalEnergy;
using MolarInternalEnergyUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MolarInternalEnergyUnit;
using MolarVolume = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MolarVolume;
using MolarVolumeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MolarVolumeUnit;
using MudWeight = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.MudWeight;
using MudWeightUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MudWeightUnit;
using NormalizedFluidDiffusivity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.NormalizedFluidDiffusivity;
using NormalizedFluidDiffusivityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.NormalizedFluidDiffusivityUnit;
using OilDensity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity;
using OilDensityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit;
using OilFormationVolumeFactor = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilFormationVolumeFactor;
using OilFormationVolumeFactorUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilFormationVolumeFactorUnit;
using OilGasRatio = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilGasRatio;
using OilGasRatioUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilGasRatioUnit;
using OilGravity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilGravity;
using OilGravityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilGravityUnit;
using OneWayTravelTime = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OneWayTravelTime;
using OneWayTravelTimeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OneWayTravelTimeUnit;
using PageUnits = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.PageUnits;
using PageUnitsUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.PageUnitsUnit;
using Percentage = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Percentage;
using PercentageUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.PercentageUnit;
using PhotoelectricFactor = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.PhotoelectricFactor;
using PhotoelectricFactorUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.PhotoelectricFactorUnit;
using PlaneAngle = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.PlaneAngle;
using PlaneAngleUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.PlaneAngleUnit;
using PressureGradient = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.PressureGradient;
using PressureGradientUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.PressureGradientUnit;
using ProductivityIndex = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.ProductivityIndex;
using ProductivityIndexUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ProductivityIndexUnit;
using PumpPressure = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.PumpPressure;
using PumpPressureUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.PumpPressureUnit;
using Reflectivity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Reflectivity;
using ReflectivityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ReflectivityUnit;
using RockModulus = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.RockModulus;
using RockModulusUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.RockModulusUnit;
using RockStrength = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.RockStrength;
using RockStrengthUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.RockStrengthUnit;
using Salinity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Salinity;
using SalinityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SalinityUnit;
using SaltConcentration = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SaltConcentration;
using SaltConcentrationUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit;
using Screen = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Screen;
using ScreenUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ScreenUnit;
using SeismicAmplitude = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SeismicAmplitude;
using SeismicAmplitudeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SeismicAmplitudeUnit;
using SeismicVelocity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SeismicVelocity;
using SeismicVelocityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SeismicVelocityUnit;
using ShotDensity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.ShotDensity;
using ShotDensityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit;
using SimulationTime = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SimulationTime;
using SimulationTimeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SimulationTimeUnit;
using SlotDensity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SlotDensity;
using SlotDensityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SlotDensityUnit;
using SpacialFrequency = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SpacialFrequency;
using SpacialFrequencyUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SpacialFrequencyUnit;
using Strain = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Strain;
using StrainUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.StrainUnit;
using Stress = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Stress;
using StressUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.StressUnit;
using StressGradient = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.StressGradient;
using StressGradientUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.StressGradientUnit;
using StressRatio = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.StressRatio;
using StressRatioUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.StressRatioUnit;
using Strike = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Strike;
using StrikeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.StrikeUnit;
using SurfaceTension = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SurfaceTension;
using SurfaceTensionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SurfaceTensionUnit;
using TectonicStrain = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.TectonicStrain;
using TectonicStrainUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TectonicStrainUnit;
using TemperatureDifference = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.TemperatureDifference;
using TemperatureDifferenceUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TemperatureDifferenceUnit;
using TemperatureGradient = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.TemperatureGradient;
using TemperatureGradientUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TemperatureGradientUnit;
using Tension = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Tension;
using TensionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TensionUnit;
using ThermalExpansionCoefficient = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.ThermalExpansionCoefficient;
using ThermalExpansionCoefficientUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ThermalExpansionCoefficientUnit;
using TimeFraction = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.TimeFraction;
using TimeFractionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TimeFractionUnit;
using Transmissibility = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Transmissibility;
using TransmissibilityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TransmissibilityUnit;
using TwoWayTravelTime = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.TwoWayTravelTime;
using TwoWayTravelTimeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit;
using ViscosityPressureDependence = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.ViscosityPressureDependence;
using ViscosityPressureDependenceUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ViscosityPressureDependenceUnit;
using VolumeExpansionFactor = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.VolumeExpansionFactor;
using VolumeExpansionFactorUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeExpansionFactorUnit;
using VolumeFluidCumulative = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.VolumeFluidCumulative;
using VolumeFluidCumulativeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit;
using VolumeFraction = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.VolumeFraction;
using VolumeFractionUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFractionUnit;
using VolumeGasCumulative = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.VolumeGasCumulative;
using VolumeGasCumulativeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeGasCumulativeUnit;
using VolumeLiquidCumulative = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.VolumeLiquidCumulative;
using VolumeLiquidCumulativeUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeLiquidCumulativeUnit;
using VolumePerArea = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.VolumePerArea;
using VolumePerAreaUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumePerAreaUnit;
using VolumetricFlowRateInTools = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.VolumetricFlowRateInTools;
using VolumetricFlowRateInToolsUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumetricFlowRateInToolsUnit;
using WaterDensity = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.WaterDensity;
using WaterDensityUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.WaterDensityUnit;
using WaterFormationVolumeFactor = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.WaterFormationVolumeFactor;
using WaterFormationVolumeFactorUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.WaterFormationVolumeFactorUnit;
using WeightOnBit = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.WeightOnBit;
using WeightOnBitUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.WeightOnBitUnit;
using WeightPerLength = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.WeightPerLength;
using WeightPerLengthUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.WeightPerLengthUnit;
using WellBoreDiameter = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.WellBoreDiameter;
using WellBoreDiameterUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.WellBoreDiameterUnit;
using YoungsModulus = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.YoungsModulus;
using YoungsModulusUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.YoungsModulusUnit;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    public static partial class PetroleumEngineeringQuantities
    {
        /// <summary>Dynamically parse a quantity.</summary>
        public static bool TryParse(IFormatProvider formatProvider, Type quantityType, string quantityString, out IQuantity quantity)
        {
            // The out value is cleared first so that both early exits return null: a null type,
            // and a type with no matching branch. On a matched branch the parser's own output
            // replaces this null.
            quantity = null;
            // The parser is read once into a local and reused by whichever branch matches. It is
            // the UnitsNet default instance, and nothing in this method configures it, so the
            // accepted unit abbreviations are whatever that instance already knows.
            var quantityParser = QuantityParser.Default;
            // A null type is rejected before any comparison. Without this line, null would fail
            // all 136 equality tests and end at the final return false, giving the same result at
            // the cost of every comparison.
            if (quantityType == null) return false;
            // Each test is exact Type equality, so only the listed type itself matches. A
            // same-named UnitsNet type matches no branch and ends at false. Branches run top to
            // bottom and the first match returns, so this first entry costs one comparison.
            if (quantityType == typeof(AccelerationSpeed))
                return quantityParser.TryParse<AccelerationSpeed, AccelerationSpeedUnit>(quantityString, formatProvider, AccelerationSpeed.From, out quantity);
            // Every branch must name the same quantity in its typeof test, in both generic
            // arguments and in the From factory. The compiler ties From to the generic arguments
            // but not to the typeof test, so a copied branch with a stale typeof would parse into
            // a different type than the one asked for.
            if (quantityType == typeof(AcousticImpedance))
                return quantityParser.TryParse<AcousticImpedance, AcousticImpedanceUnit>(quantityString, formatProvider, AcousticImpedance.From, out quantity);
            // Once a branch matches, its return ends the method even when parsing fails. A bad
            // string for AcousticImpedanceRel gives false and is never retried as
            // AcousticImpedance or AcousticImpedanceTwo.
            if (quantityType == typeof(AcousticImpedanceRel))
                return quantityParser.TryParse<AcousticImpedanceRel, AcousticImpedanceRelUnit>(quantityString, formatProvider, AcousticImpedanceRel.From, out quantity);
            // AcousticImpedanceTwo has its own unit enum, and that enum alone decides which unit
            // abbreviations the parser accepts on this path. A text valid for one impedance
            // variant is therefore not necessarily valid for another.
            if (quantityType == typeof(AcousticImpedanceTwo))
                return quantityParser.TryParse<AcousticImpedanceTwo, AcousticImpedanceTwoUnit>(quantityString, formatProvider, AcousticImpedanceTwo.From, out quantity);
            // Worked count: a call for AcousticSlowness passes the null test and four failed
            // comparisons before it matches here, the fifth branch.
            if (quantityType == typeof(AcousticSlowness))
                return quantityParser.TryParse<AcousticSlowness, AcousticSlownessUnit>(quantityString, formatProvider, AcousticSlowness.From, out quantity);
            // The generic unit argument decides which abbreviations are accepted. The same text
            // may succeed for AmountOfSubstanceFraction and fail for Fraction or VolumeFraction,
            // since each branch passes only its own enum.
            if (quantityType == typeof(AmountOfSubstanceFraction))
                return quantityParser.TryParse<AmountOfSubstanceFraction, AmountOfSubstanceFractionUnit>(quantityString, formatProvider, AmountOfSubstanceFraction.From, out quantity);
            // AxialVelocity and LateralVelocity are separate branches with separate enums. The
            // method never infers the quantity from the unit written in the string, so the caller
            // must pass the exact Type wanted.
            if (quantityType == typeof(AxialVelocity))
                return quantityParser.TryParse<AxialVelocity, AxialVelocityUnit>(quantityString, formatProvider, AxialVelocity.From, out quantity);
            // Azimuth, Strike and MaximumHorizontalStressAzimuth are distinct entries. A call for
            // Azimuth reaches this line after the null test and seven failed comparisons.
            if (quantityType == typeof(Azimuth))
                return quantityParser.TryParse<Azimuth, AzimuthUnit>(quantityString, formatProvider, Azimuth.From, out quantity);
            // formatProvider is handed on unchanged, so number formatting such as the decimal
            // separator follows whatever provider the caller passes. This method adds no default
            // of its own.
            if (quantityType == typeof(BarrelOfOilEquivalent))
                return quantityParser.TryParse<BarrelOfOilEquivalent, BarrelOfOilEquivalentUnit>(quantityString, formatProvider, BarrelOfOilEquivalent.From, out quantity);
            // BitNozzleDiameter, WellBoreDiameter and FractureWidth are separate entries. The
            // typeof test alone chooses among them, never the unit text in the string.
            if (quantityType == typeof(BitNozzleDiameter))
                return quantityParser.TryParse<BitNozzleDiameter, BitNozzleDiameterUnit>(quantityString, formatProvider, BitNozzleDiameter.From, out quantity);
            // The From method group becomes the parser's factory delegate. Once the numeric value
            // and the unit enum member have been read from the string, the parser calls it to
            // build the ChronoStratigraphy value that is written to quantity.
            if (quantityType == typeof(ChronoStratigraphy))
                return quantityParser.TryParse<ChronoStratigraphy, ChronoStratigraphyUnit>(quantityString, formatProvider, ChronoStratigraphy.From, out quantity);
            // Compressibility and InversePressure are kept as different types here, and a caller
            // holding one Type is never handed an instance of the other.
            if (quantityType == typeof(Compressibility))
                return quantityParser.TryParse<Compressibility, CompressibilityUnit>(quantityString, formatProvider, Compressibility.From, out quantity);
            // Conductivity is the thirteenth branch, so a matching call costs the null test plus
            // twelve failed comparisons before parsing begins.
            if (quantityType == typeof(Conductivity))
                return quantityParser.TryParse<Conductivity, ConductivityUnit>(quantityString, formatProvider, Conductivity.From, out quantity);
            // Cputime, SimulationTime and LinearTime each parse with their own unit enum. Each
            // call gives the parser only the enum of the type that matched.
            if (quantityType == typeof(Cputime))
                return quantityParser.TryParse<Cputime, CputimeUnit>(quantityString, formatProvider, Cputime.From, out quantity);
            // CriticalMolarVolume and MolarVolume are distinct branches, so the critical variant
            // has to be requested by its own Type.
            if (quantityType == typeof(CriticalMolarVolume))
                return quantityParser.TryParse<CriticalMolarVolume, CriticalMolarVolumeUnit>(quantityString, formatProvider, CriticalMolarVolume.From, out quantity);
            // CriticalPressure, FluidPressure and PumpPressure each have a branch. A parse failure
            // here returns false without trying the other types whose names end in Pressure.
            if (quantityType == typeof(CriticalPressure))
                return quantityParser.TryParse<CriticalPressure, CriticalPressureUnit>(quantityString, formatProvider, CriticalPressure.From, out quantity);
            // CriticalTemperature and TemperatureDifference are separate entries, and which one is
            // produced depends only on quantityType.
            if (quantityType == typeof(CriticalTemperature))
                return quantityParser.TryParse<CriticalTemperature, CriticalTemperatureUnit>(quantityString, formatProvider, CriticalTemperature.From, out quantity);
            // An empty or null quantityString is not checked by this method. It reaches the parser
            // as given, and whatever the parser returns for it, here for CrossSection, becomes the
            // result.
            if (quantityType == typeof(CrossSection))
                return quantityParser.TryParse<CrossSection, CrossSectionUnit>(quantityString, formatProvider, CrossSection.From, out quantity);
            // Curvature and DogLegSeverity are listed apart, and a caller wanting either passes
            // that exact Type.
            if (quantityType == typeof(Curvature))
                return quantityParser.TryParse<Curvature, CurvatureUnit>(quantityString, formatProvider, Curvature.From, out quantity);
            // DepthAndElevation is branch twenty, reached after nineteen failed comparisons. Like
            // every other test, it compares Type objects for equality, not type names.
            if (quantityType == typeof(DepthAndElevation))
                return quantityParser.TryParse<DepthAndElevation, DepthAndElevationUnit>(quantityString, formatProvider, DepthAndElevation.From, out quantity);
            // Diffusion and NormalizedFluidDiffusivity have separate branches and separate unit
            // enums.
            if (quantityType == typeof(Diffusion))
                return quantityParser.TryParse<Diffusion, DiffusionUnit>(quantityString, formatProvider, Diffusion.From, out quantity);
            // DimensionlessQuantity goes through the same unit-aware parser path as every other
            // branch. Nothing here treats it as a bare number.
            if (quantityType == typeof(DimensionlessQuantity))
                return quantityParser.TryParse<DimensionlessQuantity, DimensionlessQuantityUnit>(quantityString, formatProvider, DimensionlessQuantity.From, out quantity);
            // Dip and Inclination are separate entries with separate enums, and the choice between
            // them rests only on the Type passed in.
            if (quantityType == typeof(Dip))
                return quantityParser.TryParse<Dip, DipUnit>(quantityString, formatProvider, Dip.From, out quantity);
            // Displacement, Distance and GeometricalDistance are three branches. Their order does
            // not change any result, because each test is an exact match on a different Type.
            if (quantityType == typeof(Displacement))
                return quantityParser.TryParse<Displacement, DisplacementUnit>(quantityString, formatProvider, Displacement.From, out quantity);
            // Worked count: Distance sits at branch twenty-five, so a Distance call performs the
            // null test plus twenty-four failed comparisons before the parser runs.
            if (quantityType == typeof(Distance))
                return quantityParser.TryParse<Distance, DistanceUnit>(quantityString, formatProvider, Distance.From, out quantity);
            // Adding a quantity needs an alias pair above and a branch shaped like this one. A
            // type with no branch raises no error; the method just returns false for it.
            if (quantityType == typeof(DogLegSeverity))
                return quantityParser.TryParse<DogLegSeverity, DogLegSeverityUnit>(quantityString, formatProvider, DogLegSeverity.From, out quantity);
            // The parser writes the out parameter directly, so on this path the null set at the
            // start is replaced by whatever the parser produces for DrillingExponent.
            if (quantityType == typeof(DrillingExponent))
                return quantityParser.TryParse<DrillingExponent, DrillingExponentUnit>(quantityString, formatProvider, DrillingExponent.From, out quantity);
            // EffectiveKh is resolved through its alias directive to the type in the Quantities
            // namespace, and its unit enum through the matching Units alias.
            if (quantityType == typeof(EffectiveKh))
                return quantityParser.TryParse<EffectiveKh, EffectiveKhUnit>(quantityString, formatProvider, EffectiveKh.From, out quantity);
            // EffectiveStressRatio and StressRatio are separate entries with separate unit enums.
            // Passing one never yields the other.
            if (quantityType == typeof(EffectiveStressRatio))
                return quantityParser.TryParse<EffectiveStressRatio, EffectiveStressRatioUnit>(quantityString, formatProvider, EffectiveStressRatio.From, out quantity);
            // Enthalpy and MolarEnthalpy are separate branches, and only the From factory of the
            // matched type builds the result.
            if (quantityType == typeof(Enthalpy))
                return quantityParser.TryParse<Enthalpy, EnthalpyUnit>(quantityString, formatProvider, Enthalpy.From, out quantity);
            // FluidMobility is parsed like the rest: value and unit are read from the string, then
            // FluidMobility.From combines them into the returned quantity.
            if (quantityType == typeof(FluidMobility))
                return quantityParser.TryParse<FluidMobility, FluidMobilityUnit>(quantityString, formatProvider, FluidMobility.From, out quantity);
            // Keep the list free of duplicate typeof tests. With two branches for FluidPressure,
            // only the first would ever run, because it returns.
            if (quantityType == typeof(FluidPressure))
                return quantityParser.TryParse<FluidPressure, FluidPressureUnit>(quantityString, formatProvider, FluidPressure.From, out quantity);
            // FluidVolume, GasVolume and LiquidVolume each have a branch, as do the cumulative
            // volume types further down. None falls back to another when parsing fails.
            if (quantityType == typeof(FluidVolume))
                return quantityParser.TryParse<FluidVolume, FluidVolumeUnit>(quantityString, formatProvider, FluidVolume.From, out quantity);
            // FluidVolumetricFlowRate, GasVolumetricFlowRate, LiquidVolumetricFlowRate and
            // VolumetricFlowRateInTools are four separate entries with four unit enums.
            if (quantityType == typeof(FluidVolumetricFlowRate))
                return quantityParser.TryParse<FluidVolumetricFlowRate, FluidVolumetricFlowRateUnit>(quantityString, formatProvider, FluidVolumetricFlowRate.From, out quantity);
            // Fraction is branch thirty-five. The parser receives the string with this type's own
            // enum, distinct from those used for VolumeFraction and TimeFraction.
            if (quantityType == typeof(Fraction))
                return quantityParser.TryParse<Fraction, FractionUnit>(quantityString, formatProvider, Fraction.From, out quantity);
            // FractureWidth parses with FractureWidthUnit. The method does no conversion between
            // this type and any diameter type.
            if (quantityType == typeof(FractureWidth))
                return quantityParser.TryParse<FractureWidth, FractureWidthUnit>(quantityString, formatProvider, FractureWidth.From, out quantity);
            // GammaRay is parsed with its own unit enum, and a failure returns false immediately
            // from this branch.
            if (quantityType == typeof(GammaRay))
                return quantityParser.TryParse<GammaRay, GammaRayUnit>(quantityString, formatProvider, GammaRay.From, out quantity);
            // GasContent and MolarGasContent are distinct entries, each chosen only by its own
            // Type.
            if (quantityType == typeof(GasContent))
                return quantityParser.TryParse<GasContent, GasContentUnit>(quantityString, formatProvider, GasContent.From, out quantity);
            // GasDensity, OilDensity and WaterDensity each have their own branch and enum. None of
            // them is tried in place of another.
            if (quantityType == typeof(GasDensity))
                return quantityParser.TryParse<GasDensity, GasDensityUnit>(quantityString, formatProvider, GasDensity.From, out quantity);
            // GasExpansionVolumeFactor and GasFormationVolumeFactor are separate. The Oil and
            // Water formation volume factors below are again their own Types.
            if (quantityType == typeof(GasExpansionVolumeFactor))
                return quantityParser.TryParse<GasExpansionVolumeFactor, GasExpansionVolumeFactorUnit>(quantityString, formatProvider, GasExpansionVolumeFactor.From, out quantity);
            // GasFormationVolumeFactor is matched exactly. VolumeExpansionFactor, further down, is
            // a different Type and is never reached by this test.
            if (quantityType == typeof(GasFormationVolumeFactor))
                return quantityParser.TryParse<GasFormationVolumeFactor, GasFormationVolumeFactorUnit>(quantityString, formatProvider, GasFormationVolumeFactor.From, out quantity);
            // GasGravity, OilGravity and Gravity are three separate entries, each parsed with its
            // own enum.
            if (quantityType == typeof(GasGravity))
                return quantityParser.TryParse<GasGravity, GasGravityUnit>(quantityString, formatProvider, GasGravity.From, out quantity);
            // GasLiquidRatio and LiquidGasRatio have mirrored names but are separate Types.
            // Passing one never yields the other.
            if (quantityType == typeof(GasLiquidRatio))
                return quantityParser.TryParse<GasLiquidRatio, GasLiquidRatioUnit>(quantityString, formatProvider, GasLiquidRatio.From, out quantity);
            // GasOilRatio and OilGasRatio are likewise separate branches, matched only by exact
            // Type.
            if (quantityType == typeof(GasOilRatio))
                return quantityParser.TryParse<GasOilRatio, GasOilRatioUnit>(quantityString, formatProvider, GasOilRatio.From, out quantity);
            // GasProductivityIndex, LiquidProductivityIndex and ProductivityIndex each parse with
            // their own enum and From factory.
            if (quantityType == typeof(GasProductivityIndex))
                return quantityParser.TryParse<GasProductivityIndex, GasProductivityIndexUnit>(quantityString, formatProvider, GasProductivityIndex.From, out quantity);
            // GasRatio and LiquidRatio have separate branches. A failure here does not try
            // LiquidRatio.
            if (quantityType == typeof(GasRatio))
                return quantityParser.TryParse<GasRatio, GasRatioUnit>(quantityString, formatProvider, GasRatio.From, out quantity);
            // GasVolume parses with GasVolumeUnit. VolumeGasCumulative is a different Type with a
            // branch of its own later.
            if (quantityType == typeof(GasVolume))
                return quantityParser.TryParse<GasVolume, GasVolumeUnit>(quantityString, formatProvider, GasVolume.From, out quantity);
            // GasVolumetricFlowRate parses only with its own unit enum, so abbreviations belonging
            // to the liquid or fluid flow-rate enums are not consulted here.
            if (quantityType == typeof(GasVolumetricFlowRate))
                return quantityParser.TryParse<GasVolumetricFlowRate, GasVolumetricFlowRateUnit>(quantityString, formatProvider, GasVolumetricFlowRate.From, out quantity);
            // Worked count: GeometricalDistance is branch forty-nine, reached after the null test
            // and forty-eight failed comparisons.
            if (quantityType == typeof(GeometricalDistance))
                return quantityParser.TryParse<GeometricalDistance, GeometricalDistanceUnit>(quantityString, formatProvider, GeometricalDistance.From, out quantity);
            // Gravity is tested after GeometricalDistance, but that order has no effect, since no
            // Type can equal both.
            if (quantityType == typeof(Gravity))
                return quantityParser.TryParse<Gravity, GravityUnit>(quantityString, formatProvider, Gravity.From, out quantity);
            // HeatCapacity and MolarHeatCapacity are separate entries, each with its own unit
            // enum.
            if (quantityType == typeof(HeatCapacity))
                return quantityParser.TryParse<HeatCapacity, HeatCapacityUnit>(quantityString, formatProvider, HeatCapacity.From, out quantity);
            // HoleDensity, ShotDensity and SlotDensity are three branches chosen purely by the
            // Type argument.
            if (quantityType == typeof(HoleDensity))
                return quantityParser.TryParse<HoleDensity, HoleDensityUnit>(quantityString, formatProvider, HoleDensity.From, out quantity);
            // Inclination parses with InclinationUnit only. Angle text meant for PlaneAngle or Dip
            // is judged by this enum on this path.
            if (quantityType == typeof(Inclination))
                return quantityParser.TryParse<Inclination, InclinationUnit>(quantityString, formatProvider, Inclination.From, out quantity);
            // Inductance resolves through its alias to the Quantities type rather than to a
            // UnitsNet type of the same name, because the alias takes precedence over the
            // namespace import.
            if (quantityType == typeof(Inductance))
                return quantityParser.TryParse<Inductance, InductanceUnit>(quantityString, formatProvider, Inductance.From, out quantity);
            // Intensity likewise resolves through its alias, so a caller passing a UnitsNet Type
            // named Intensity would match nothing and get false.
            if (quantityType == typeof(Intensity))
                return quantityParser.TryParse<Intensity, IntensityUnit>(quantityString, formatProvider, Intensity.From, out quantity);
            // InterfacialTension and SurfaceTension are separate branches with separate unit
            // enums.
            if (quantityType == typeof(InterfacialTension))
                return quantityParser.TryParse<InterfacialTension, InterfacialTensionUnit>(quantityString, formatProvider, InterfacialTension.From, out quantity);
            // InversePressure is matched only by exact Type and never stands in for
            // Compressibility.
            if (quantityType == typeof(InversePressure))
                return quantityParser.TryParse<InversePressure, InversePressureUnit>(quantityString, formatProvider, InversePressure.From, out quantity);
            // InverseTemperature and ThermalExpansionCoefficient are separate entries, each built
            // by its own From factory.
            if (quantityType == typeof(InverseTemperature))
                return quantityParser.TryParse<InverseTemperature, InverseTemperatureUnit>(quantityString, formatProvider, InverseTemperature.From, out quantity);
            // InverseVelocity and AcousticSlowness are separate Types. The one passed in decides
            // which unit enum the string is read against.
            if (quantityType == typeof(InverseVelocity))
                return quantityParser.TryParse<InverseVelocity, InverseVelocityUnit>(quantityString, formatProvider, InverseVelocity.From, out quantity);
            // JerkAccelerationSpeed and AccelerationSpeed have separate branches, and a failure
            // here is final.
            if (quantityType == typeof(JerkAccelerationSpeed))
                return quantityParser.TryParse<JerkAccelerationSpeed, JerkAccelerationSpeedUnit>(quantityString, formatProvider, JerkAccelerationSpeed.From, out quantity);
            // JetImpactForce parses with JetImpactForceUnit, and its result comes from
            // JetImpactForce.From on success.
            if (quantityType == typeof(JetImpactForce))
                return quantityParser.TryParse<JetImpactForce, JetImpactForceUnit>(quantityString, formatProvider, JetImpactForce.From, out quantity);
            // JouleThomsonCoefficient follows the same pattern: the string and provider pass
            // through, and the parser's boolean is returned as is.
            if (quantityType == typeof(JouleThomsonCoefficient))
                return quantityParser.TryParse<JouleThomsonCoefficient, JouleThomsonCoefficientUnit>(quantityString, formatProvider, JouleThomsonCoefficient.From, out quantity);
            // Worked count: KFactor is branch sixty-three, so a KFactor call makes sixty-two
            // failed comparisons after the null test before parsing.
            if (quantityType == typeof(KFactor))
                return quantityParser.TryParse<KFactor, KFactorUnit>(quantityString, formatProvider, KFactor.From, out quantity);
            // KFactor and KFactorTime are separate Types with separate enums. A string parsed for
            // one is not retried as the other.
            if (quantityType == typeof(KFactorTime))
                return quantityParser.TryParse<KFactorTime, KFactorTimeUnit>(quantityString, formatProvider, KFactorTime.From, out quantity);
            // LateralVelocity is the counterpart entry to AxialVelocity and is chosen only by its
            // own Type.
            if (quantityType == typeof(LateralVelocity))
                return quantityParser.TryParse<LateralVelocity, LateralVelocityUnit>(quantityString, formatProvider, LateralVelocity.From, out quantity);
            // LinearTime parses with LinearTimeUnit, separately from Cputime and SimulationTime.
            if (quantityType == typeof(LinearTime))
                return quantityParser.TryParse<LinearTime, LinearTimeUnit>(quantityString, formatProvider, LinearTime.From, out quantity);
            // LiquidGasRatio is a distinct Type from GasLiquidRatio. Each is reached only through
            // its own typeof test.
            if (quantityType == typeof(LiquidGasRatio))
                return quantityParser.TryParse<LiquidGasRatio, LiquidGasRatioUnit>(quantityString, formatProvider, LiquidGasRatio.From, out quantity);
            // LiquidProductivityIndex uses its own enum, separate from the gas and general
            // productivity index entries.
            if (quantityType == typeof(LiquidProductivityIndex))
                return quantityParser.TryParse<LiquidProductivityIndex, LiquidProductivityIndexUnit>(quantityString, formatProvider, LiquidProductivityIndex.From, out quantity);
            // LiquidRatio parses with LiquidRatioUnit, and a failed parse returns false from here.
            if (quantityType == typeof(LiquidRatio))
                return quantityParser.TryParse<LiquidRatio, LiquidRatioUnit>(quantityString, formatProvider, LiquidRatio.From, out quantity);
            // LiquidVolume and VolumeLiquidCumulative are separate branches, even though both
            // names involve liquid volume.
            if (quantityType == typeof(LiquidVolume))
                return quantityParser.TryParse<LiquidVolume, LiquidVolumeUnit>(quantityString, formatProvider, LiquidVolume.From, out quantity);
            // LiquidVolumetricFlowRate is matched exactly, and its unit enum alone governs which
            // abbreviations the parser accepts.
            if (quantityType == typeof(LiquidVolumetricFlowRate))
                return quantityParser.TryParse<LiquidVolumetricFlowRate, LiquidVolumetricFlowRateUnit>(quantityString, formatProvider, LiquidVolumetricFlowRate.From, out quantity);
            // MagneticFluxDensity resolves through its alias to the Quantities namespace type, not
            // to any same-named UnitsNet type.
            if (quantityType == typeof(MagneticFluxDensity))
                return quantityParser.TryParse<MagneticFluxDensity, MagneticFluxDensityUnit>(quantityString, formatProvider, MagneticFluxDensity.From, out quantity);
            // MaximumHorizontalStressAzimuth is separate from Azimuth and Strike, with its own
            // unit enum.
            if (quantityType == typeof(MaximumHorizontalStressAzimuth))
                return quantityParser.TryParse<MaximumHorizontalStressAzimuth, MaximumHorizontalStressAzimuthUnit>(quantityString, formatProvider, MaximumHorizontalStressAzimuth.From, out quantity);
            // Molality resolves through its alias, and its branch behaves like every other.
            if (quantityType == typeof(Molality))
                return quantityParser.TryParse<Molality, MolalityUnit>(quantityString, formatProvider, Molality.From, out quantity);
            // MolarDensity is one of several Molar-prefixed entries that follow. Each has its own
            // Type, enum and From.
            if (quantityType == typeof(MolarDensity))
                return quantityParser.TryParse<MolarDensity, MolarDensityUnit>(quantityString, formatProvider, MolarDensity.From, out quantity);
            // MolarEnthalpy and Enthalpy are separate branches, so the Type passed decides which
            // one is built.
            if (quantityType == typeof(MolarEnthalpy))
                return quantityParser.TryParse<MolarEnthalpy, MolarEnthalpyUnit>(quantityString, formatProvider, MolarEnthalpy.From, out quantity);
            // MolarFlowRate parses with MolarFlowRateUnit, separately from the volumetric
            // flow-rate types.
            if (quantityType == typeof(MolarFlowRate))
                return quantityParser.TryParse<MolarFlowRate, MolarFlowRateUnit>(quantityString, formatProvider, MolarFlowRate.From, out quantity);
            // MolarGasContent is distinct from GasContent and is reached only by its exact Type.
            if (quantityType == typeof(MolarGasContent))
                return quantityParser.TryParse<MolarGasContent, MolarGasContentUnit>(quantityString, formatProvider, MolarGasContent.From, out quantity);
            // MolarHeatCapacity is distinct from HeatCapacity and parses with its own enum.
            if (quantityType == typeof(MolarHeatCapacity))
                return quantityParser.TryParse<MolarHeatCapacity, MolarHeatCapacityUnit>(quantityString, formatProvider, MolarHeatCapacity.From, out quantity);
            // MolarHeatOfCombustion follows the same pattern: exact match, then a direct return of
            // the parser's result.
            if (quantityType == typeof(MolarHeatOfCombustion))
                return quantityParser.TryParse<MolarHeatOfCombustion, MolarHeatOfCombustionUnit>(quantityString, formatProvider, MolarHeatOfCombustion.From, out quantity);
            // MolarInternalEnergy parses with MolarInternalEnergyUnit, and a failure returns false
            // without trying the neighbouring molar types.
            if (quantityType == typeof(MolarInternalEnergy))
                return quantityParser.TryParse<MolarInternalEnergy, MolarInternalEnergyUnit>(quantityString, formatProvider, MolarInternalEnergy.From, out quantity);
            // MolarVolume is separate from CriticalMolarVolume, which is tested much earlier in
            // the list.
            if (quantityType == typeof(MolarVolume))
                return quantityParser.TryParse<MolarVolume, MolarVolumeUnit>(quantityString, formatProvider, MolarVolume.From, out quantity);
            // Worked count: MudWeight is branch eighty-three, reached after the null test and
            // eighty-two failed comparisons.
            if (quantityType == typeof(MudWeight))
                return quantityParser.TryParse<MudWeight, MudWeightUnit>(quantityString, formatProvider, MudWeight.From, out quantity);
            // NormalizedFluidDiffusivity is distinct from Diffusion and uses its own unit enum.
            if (quantityType == typeof(NormalizedFluidDiffusivity))
                return quantityParser.TryParse<NormalizedFluidDiffusivity, NormalizedFluidDiffusivityUnit>(quantityString, formatProvider, NormalizedFluidDiffusivity.From, out quantity);
            // OilDensity is one of three density entries, each matched only by its exact Type.
            if (quantityType == typeof(OilDensity))
                return quantityParser.TryParse<OilDensity, OilDensityUnit>(quantityString, formatProvider, OilDensity.From, out quantity);
            // OilFormationVolumeFactor is separate from the Gas and Water formation volume factor
            // entries.
            if (quantityType == typeof(OilFormationVolumeFactor))
                return quantityParser.TryParse<OilFormationVolumeFactor, OilFormationVolumeFactorUnit>(quantityString, formatProvider, OilFormationVolumeFactor.From, out quantity);
            // OilGasRatio is the mirrored-name counterpart to GasOilRatio, and is its own Type and
            // branch.
            if (quantityType == typeof(OilGasRatio))
                return quantityParser.TryParse<OilGasRatio, OilGasRatioUnit>(quantityString, formatProvider, OilGasRatio.From, out quantity);
            // OilGravity parses with OilGravityUnit, separately from GasGravity and Gravity.
            if (quantityType == typeof(OilGravity))
                return quantityParser.TryParse<OilGravity, OilGravityUnit>(quantityString, formatProvider, OilGravity.From, out quantity);
            // OneWayTravelTime and TwoWayTravelTime are separate branches. Neither one is derived
            // from the other here.
            if (quantityType == typeof(OneWayTravelTime))
                return quantityParser.TryParse<OneWayTravelTime, OneWayTravelTimeUnit>(quantityString, formatProvider, OneWayTravelTime.From, out quantity);
            // PageUnits parses like every other entry, with PageUnitsUnit supplying the accepted
            // abbreviations.
            if (quantityType == typeof(PageUnits))
                return quantityParser.TryParse<PageUnits, PageUnitsUnit>(quantityString, formatProvider, PageUnits.From, out quantity);
            // Percentage is separate from Fraction and the other fraction types, and uses
            // PercentageUnit.
            if (quantityType == typeof(Percentage))
                return quantityParser.TryParse<Percentage, PercentageUnit>(quantityString, formatProvider, Percentage.From, out quantity);
            // PhotoelectricFactor is matched exactly, and the parser builds it through
            // PhotoelectricFactor.From.
            if (quantityType == typeof(PhotoelectricFactor))
                return quantityParser.TryParse<PhotoelectricFactor, PhotoelectricFactorUnit>(quantityString, formatProvider, PhotoelectricFactor.From, out quantity);
            // PlaneAngle resolves through its alias to the Quantities type. Inclination, Dip and
            // Azimuth are separate entries.
            if (quantityType == typeof(PlaneAngle))
                return quantityParser.TryParse<PlaneAngle, PlaneAngleUnit>(quantityString, formatProvider, PlaneAngle.From, out quantity);
            // PressureGradient, StressGradient and TemperatureGradient each have their own branch
            // and enum.
            if (quantityType == typeof(PressureGradient))
                return quantityParser.TryParse<PressureGradient, PressureGradientUnit>(quantityString, formatProvider, PressureGradient.From, out quantity);
            // ProductivityIndex is separate from the gas and liquid productivity index types.
            if (quantityType == typeof(ProductivityIndex))
                return quantityParser.TryParse<ProductivityIndex, ProductivityIndexUnit>(quantityString, formatProvider, ProductivityIndex.From, out quantity);
            // PumpPressure is one of several pressure-named entries, each chosen only by its Type.
            if (quantityType == typeof(PumpPressure))
                return quantityParser.TryParse<PumpPressure, PumpPressureUnit>(quantityString, formatProvider, PumpPressure.From, out quantity);
            // Reflectivity parses with ReflectivityUnit, and the parser's result is returned
            // directly.
            if (quantityType == typeof(Reflectivity))
                return quantityParser.TryParse<Reflectivity, ReflectivityUnit>(quantityString, formatProvider, Reflectivity.From, out quantity);
            // RockModulus and YoungsModulus are separate branches with separate unit enums.
            if (quantityType == typeof(RockModulus))
                return quantityParser.TryParse<RockModulus, RockModulusUnit>(quantityString, formatProvider, RockModulus.From, out quantity);
            // RockStrength is matched by exact Type and parsed with RockStrengthUnit.
            if (quantityType == typeof(RockStrength))
                return quantityParser.TryParse<RockStrength, RockStrengthUnit>(quantityString, formatProvider, RockStrength.From, out quantity);
            // Salinity and SaltConcentration are separate entries, and passing one never produces
            // the other.
            if (quantityType == typeof(Salinity))
                return quantityParser.TryParse<Salinity, SalinityUnit>(quantityString, formatProvider, Salinity.From, out quantity);
            // SaltConcentration uses its own enum, so its accepted abbreviations are independent
            // of Salinity's.
            if (quantityType == typeof(SaltConcentration))
                return quantityParser.TryParse<SaltConcentration, SaltConcentrationUnit>(quantityString, formatProvider, SaltConcentration.From, out quantity);
            // Screen parses like the others; its unit enum alone decides what text is accepted.
            if (quantityType == typeof(Screen))
                return quantityParser.TryParse<Screen, ScreenUnit>(quantityString, formatProvider, Screen.From, out quantity);
            // Worked count: SeismicAmplitude is branch one hundred and three, reached after one
            // hundred and two failed comparisons.
            if (quantityType == typeof(SeismicAmplitude))
                return quantityParser.TryParse<SeismicAmplitude, SeismicAmplitudeUnit>(quantityString, formatProvider, SeismicAmplitude.From, out quantity);
            // SeismicVelocity is separate from AxialVelocity and LateralVelocity, with its own
            // enum.
            if (quantityType == typeof(SeismicVelocity))
                return quantityParser.TryParse<SeismicVelocity, SeismicVelocityUnit>(quantityString, formatProvider, SeismicVelocity.From, out quantity);
            // ShotDensity is distinct from HoleDensity and SlotDensity and is matched only by its
            // exact Type.
            if (quantityType == typeof(ShotDensity))
                return quantityParser.TryParse<ShotDensity, ShotDensityUnit>(quantityString, formatProvider, ShotDensity.From, out quantity);
            // SimulationTime parses with SimulationTimeUnit, separately from the other time-named
            // entries.
            if (quantityType == typeof(SimulationTime))
                return quantityParser.TryParse<SimulationTime, SimulationTimeUnit>(quantityString, formatProvider, SimulationTime.From, out quantity);
            // SlotDensity follows the same pattern, and a failed parse returns false from this
            // branch.
            if (quantityType == typeof(SlotDensity))
                return quantityParser.TryParse<SlotDensity, SlotDensityUnit>(quantityString, formatProvider, SlotDensity.From, out quantity);
            // SpacialFrequency is spelled this way in its alias and type name, and the typeof test
            // must use that exact spelling to match.
            if (quantityType == typeof(SpacialFrequency))
                return quantityParser.TryParse<SpacialFrequency, SpacialFrequencyUnit>(quantityString, formatProvider, SpacialFrequency.From, out quantity);
            // Strain and TectonicStrain are separate branches with separate unit enums.
            if (quantityType == typeof(Strain))
                return quantityParser.TryParse<Strain, StrainUnit>(quantityString, formatProvider, Strain.From, out quantity);
            // Stress, StressGradient and StressRatio are three separate Types tested in sequence
            // here.
            if (quantityType == typeof(Stress))
                return quantityParser.TryParse<Stress, StressUnit>(quantityString, formatProvider, Stress.From, out quantity);
            // StressGradient is independent of PressureGradient and TemperatureGradient.
            if (quantityType == typeof(StressGradient))
                return quantityParser.TryParse<StressGradient, StressGradientUnit>(quantityString, formatProvider, StressGradient.From, out quantity);
            // StressRatio is separate from EffectiveStressRatio, which is tested far earlier.
            if (quantityType == typeof(StressRatio))
                return quantityParser.TryParse<StressRatio, StressRatioUnit>(quantityString, formatProvider, StressRatio.From, out quantity);
            // Strike is matched exactly and is never treated as Azimuth or
            // MaximumHorizontalStressAzimuth.
            if (quantityType == typeof(Strike))
                return quantityParser.TryParse<Strike, StrikeUnit>(quantityString, formatProvider, Strike.From, out quantity);
            // SurfaceTension is distinct from InterfacialTension and parses with
            // SurfaceTensionUnit.
            if (quantityType == typeof(SurfaceTension))
                return quantityParser.TryParse<SurfaceTension, SurfaceTensionUnit>(quantityString, formatProvider, SurfaceTension.From, out quantity);
            // TectonicStrain is separate from Strain, and each is built by its own From.
            if (quantityType == typeof(TectonicStrain))
                return quantityParser.TryParse<TectonicStrain, TectonicStrainUnit>(quantityString, formatProvider, TectonicStrain.From, out quantity);
            // TemperatureDifference parses with its own enum, apart from CriticalTemperature.
            if (quantityType == typeof(TemperatureDifference))
                return quantityParser.TryParse<TemperatureDifference, TemperatureDifferenceUnit>(quantityString, formatProvider, TemperatureDifference.From, out quantity);
            // TemperatureGradient is one of three gradient entries, each chosen only by Type.
            if (quantityType == typeof(TemperatureGradient))
                return quantityParser.TryParse<TemperatureGradient, TemperatureGradientUnit>(quantityString, formatProvider, TemperatureGradient.From, out quantity);
            // Tension parses with TensionUnit and is unrelated, in this method, to the surface and
            // interfacial tension entries.
            if (quantityType == typeof(Tension))
                return quantityParser.TryParse<Tension, TensionUnit>(quantityString, formatProvider, Tension.From, out quantity);
            // ThermalExpansionCoefficient is separate from InverseTemperature and has its own unit
            // enum.
            if (quantityType == typeof(ThermalExpansionCoefficient))
                return quantityParser.TryParse<ThermalExpansionCoefficient, ThermalExpansionCoefficientUnit>(quantityString, formatProvider, ThermalExpansionCoefficient.From, out quantity);
            // Worked count: TimeFraction is branch one hundred and twenty, so it costs the null
            // test plus one hundred and nineteen failed comparisons.
            if (quantityType == typeof(TimeFraction))
                return quantityParser.TryParse<TimeFraction, TimeFractionUnit>(quantityString, formatProvider, TimeFraction.From, out quantity);
            // Transmissibility parses with TransmissibilityUnit, and the parser's boolean is
            // returned unchanged.
            if (quantityType == typeof(Transmissibility))
                return quantityParser.TryParse<Transmissibility, TransmissibilityUnit>(quantityString, formatProvider, Transmissibility.From, out quantity);
            // TwoWayTravelTime is separate from OneWayTravelTime, and the Type passed decides
            // which one is built.
            if (quantityType == typeof(TwoWayTravelTime))
                return quantityParser.TryParse<TwoWayTravelTime, TwoWayTravelTimeUnit>(quantityString, formatProvider, TwoWayTravelTime.From, out quantity);
            // ViscosityPressureDependence follows the same exact-match-then-parse pattern as every
            // other entry.
            if (quantityType == typeof(ViscosityPressureDependence))
                return quantityParser.TryParse<ViscosityPressureDependence, ViscosityPressureDependenceUnit>(quantityString, formatProvider, ViscosityPressureDependence.From, out quantity);
            // VolumeExpansionFactor is distinct from the formation and gas expansion volume factor
            // types.
            if (quantityType == typeof(VolumeExpansionFactor))
                return quantityParser.TryParse<VolumeExpansionFactor, VolumeExpansionFactorUnit>(quantityString, formatProvider, VolumeExpansionFactor.From, out quantity);
            // VolumeFluidCumulative is separate from FluidVolume and has its own unit enum.
            if (quantityType == typeof(VolumeFluidCumulative))
                return quantityParser.TryParse<VolumeFluidCumulative, VolumeFluidCumulativeUnit>(quantityString, formatProvider, VolumeFluidCumulative.From, out quantity);
            // VolumeFraction is one of the fraction-named entries, each parsed only with its own
            // enum.
            if (quantityType == typeof(VolumeFraction))
                return quantityParser.TryParse<VolumeFraction, VolumeFractionUnit>(quantityString, formatProvider, VolumeFraction.From, out quantity);
            // VolumeGasCumulative is distinct from GasVolume and is matched only by its exact
            // Type.
            if (quantityType == typeof(VolumeGasCumulative))
                return quantityParser.TryParse<VolumeGasCumulative, VolumeGasCumulativeUnit>(quantityString, formatProvider, VolumeGasCumulative.From, out quantity);
            // VolumeLiquidCumulative is distinct from LiquidVolume, and a failure here returns
            // false.
            if (quantityType == typeof(VolumeLiquidCumulative))
                return quantityParser.TryParse<VolumeLiquidCumulative, VolumeLiquidCumulativeUnit>(quantityString, formatProvider, VolumeLiquidCumulative.From, out quantity);
            // VolumePerArea parses with VolumePerAreaUnit, and its result comes from
            // VolumePerArea.From.
            if (quantityType == typeof(VolumePerArea))
                return quantityParser.TryParse<VolumePerArea, VolumePerAreaUnit>(quantityString, formatProvider, VolumePerArea.From, out quantity);
            // VolumetricFlowRateInTools is separate from the fluid, gas and liquid volumetric
            // flow-rate entries.
            if (quantityType == typeof(VolumetricFlowRateInTools))
                return quantityParser.TryParse<VolumetricFlowRateInTools, VolumetricFlowRateInToolsUnit>(quantityString, formatProvider, VolumetricFlowRateInTools.From, out quantity);
            // WaterDensity is the third density entry, chosen only by its exact Type.
            if (quantityType == typeof(WaterDensity))
                return quantityParser.TryParse<WaterDensity, WaterDensityUnit>(quantityString, formatProvider, WaterDensity.From, out quantity);
            // WaterFormationVolumeFactor is separate from the Oil and Gas formation volume factor
            // entries.
            if (quantityType == typeof(WaterFormationVolumeFactor))
                return quantityParser.TryParse<WaterFormationVolumeFactor, WaterFormationVolumeFactorUnit>(quantityString, formatProvider, WaterFormationVolumeFactor.From, out quantity);
            // WeightOnBit parses with WeightOnBitUnit, and the parser's result is returned as is.
            if (quantityType == typeof(WeightOnBit))
                return quantityParser.TryParse<WeightOnBit, WeightOnBitUnit>(quantityString, formatProvider, WeightOnBit.From, out quantity);
            // WeightPerLength follows the same pattern: exact Type match, then the shared parser
            // with this type's enum and From.
            if (quantityType == typeof(WeightPerLength))
                return quantityParser.TryParse<WeightPerLength, WeightPerLengthUnit>(quantityString, formatProvider, WeightPerLength.From, out quantity);
            // WellBoreDiameter is distinct from BitNozzleDiameter and is reached only by its own
            // Type.
            if (quantityType == typeof(WellBoreDiameter))
                return quantityParser.TryParse<WellBoreDiameter, WellBoreDiameterUnit>(quantityString, formatProvider, WellBoreDiameter.From, out quantity);
            // YoungsModulus is the last of the 136 branches, so a call for it performs the null
            // test plus one hundred and thirty-five failed comparisons before parsing.
            if (quantityType == typeof(YoungsModulus))
                return quantityParser.TryParse<YoungsModulus, YoungsModulusUnit>(quantityString, formatProvider, YoungsModulus.From, out quantity);
            // Reached only when quantityType is non-null but equals none of the 136 listed types,
            // for example a UnitsNet type whose name matches one of the aliases. quantity is still
            // the null set at the start.
            return false;
        }
    }
}
