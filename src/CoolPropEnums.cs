/// <summary>
/// Integer codes for CoolProp configuration value types, composition bases, fluid backends,
/// thermophysical parameter keys and phases. Each member has an explicit value, and in every enum
/// the values run from 0 without gaps, so a member's number equals its position.
/// </summary>
public enum ConfigurationDataTypes
{
    CONFIGURATION_NOT_DEFINED_TYPE = 0,
    CONFIGURATION_BOOL_TYPE = 1,
    CONFIGURATION_DOUBLE_TYPE = 2,
    CONFIGURATION_INTEGER_TYPE = 3,
    CONFIGURATION_STRING_TYPE = 4,
    CONFIGURATION_ENDOFLIST_TYPE = 5
}

public enum composition_types
{
    IFRAC_MASS = 0,
    IFRAC_MOLE = 1,
    IFRAC_VOLUME = 2,
    IFRAC_UNDEFINED = 3,
    IFRAC_PURE = 4
}

public enum fluid_types
{
    FLUID_TYPE_PURE = 0,
    FLUID_TYPE_PSEUDOPURE = 1,
    FLUID_TYPE_REFPROP = 2,
    FLUID_TYPE_INCOMPRESSIBLE_LIQUID = 3,
    FLUID_TYPE_INCOMPRESSIBLE_SOLUTION = 4,
    FLUID_TYPE_UNDEFINED = 5
}

/// <summary>
/// Each property has separate molar and mass keys, for example enthalpy is iHmolar = 25 and iHmass
/// = 34. iundefined_parameter = 72 is the highest value.
/// </summary>
public enum parameters
{
    INVALID_PARAMETER = 0,
    igas_constant = 1,
    imolar_mass = 2,
    iacentric_factor = 3,
    irhomolar_reducing = 4,
    irhomolar_critical = 5,
    iT_reducing = 6,
    iT_critical = 7,
    irhomass_reducing = 8,
    irhomass_critical = 9,
    iP_critical = 10,
    iP_reducing = 11,
    iT_triple = 12,
    iP_triple = 13,
    iT_min = 14,
    iT_max = 15,
    iP_max = 16,
    iP_min = 17,
    idipole_moment = 18,
    iT = 19,
    iP = 20,
    iQ = 21,
    iTau = 22,
    iDelta = 23,
    iDmolar = 24,
    iHmolar = 25,
    iSmolar = 26,
    iCpmolar = 27,
    iCp0molar = 28,
    iCvmolar = 29,
    iUmolar = 30,
    iGmolar = 31,
    iSmolar_residual = 32,
    iDmass = 33,
    iHmass = 34,
    iSmass = 35,
    iCpmass = 36,
    iCp0mass = 37,
    iCvmass = 38,
    iUmass = 39,
    iGmass = 40,
    iviscosity = 41,
    iconductivity = 42,
    isurface_tension = 43,
    iPrandtl = 44,
    ispeed_sound = 45,
    iisothermal_compressibility = 46,
    iisobaric_expansion_coefficient = 47,
    ifundamental_derivative_of_gas_dynamics = 48,
    ialphar = 49,
    idalphar_dtau_constdelta = 50,
    idalphar_ddelta_consttau = 51,
    ialpha0 = 52,
    idalpha0_dtau_constdelta = 53,
    idalpha0_ddelta_consttau = 54,
    iBvirial = 55,
    iCvirial = 56,
    idBvirial_dT = 57,
    idCvirial_dT = 58,
    iZ = 59,
    iPIP = 60,
    ifraction_min = 61,
    ifraction_max = 62,
    iT_freeze = 63,
    iGWP20 = 64,
    iGWP100 = 65,
    iGWP500 = 66,
    iFH = 67,
    iHH = 68,
    iPH = 69,
    iODP = 70,
    iPhase = 71,
    iundefined_parameter = 72
}

/// <summary>
/// Only 0 to 8 are named, so casting an integer above 8 to phases yields an unnamed value.
/// </summary>
public enum phases
{
    iphase_liquid = 0,
    iphase_supercritical = 1,
    iphase_supercritical_gas = 2,
    iphase_supercritical_liquid = 3,
    iphase_critical_point = 4,
    iphase_gas = 5,
    iphase_twophase = 6,
    iphase_unknown = 7,
    iphase_not_imposed = 8
}
