/*
 * Sizes a rotary heat-recovery wheel and computes its outlet air states, and all of it runs inside
 * the constructor. The constructor picks a coefficient set from the foil and wave types, fills in
 * default casing sizes and finds a drive by diameter, then calls Calculate once. Calculate turns
 * flows and diameter into face velocity and evaluates polynomial fits for pressure drop,
 * temperature and humidity efficiency, and leakage. It then writes temperatures, humidity ratios,
 * densities and capacities into the four AirStateData fields, and gets CoolProp's HAPropsSI to
 * turn those into properties. It finishes by calling GetNomenclature, GetMass and GetPrice and by
 * computing a winter efficiency figure and its class.
 */
using System;
using System.Linq;
using System.Text;

namespace PriroTor
{
    /// <summary>
    /// There is no separate run call: once the constructor returns, callers read results from the
    /// public fields, unless ErrorCode was set first.
    /// </summary>
    public class Calculation
    {
        /// <summary>
        /// Picked in the constructor from the foil and wave types. Every polynomial in Calculate,
        /// GetMass and GetPrice reads its coefficients or table entries from here.
        /// </summary>
        private RotorDataBase RD;
        /// <summary>
        /// Set only when there is a housing, to the first drive entry whose diameter range contains
        /// the rotor diameter.
        /// </summary>
        public DriveInfo DriveInfo;
        /// <summary>
        /// Inputs read from it are temperature, relative humidity and pressure. Calculate then
        /// writes mass flow, standard volume flow, humidity ratio, enthalpy and density back into
        /// it.
        /// </summary>
        public AirStateData SupplyOutdoorData;
        /// <summary>
        /// Only VolumeFlowrateStandard and AtmPressure are read as inputs. Calculate overwrites its
        /// temperature, humidity ratio and relative humidity with the computed supply outlet state.
        /// </summary>
        public AirStateData SupplyIndoorData;
        public AirStateData ExhaustIndoorData;
        /// <summary>
        /// Built inside the constructor, so every value in it comes from Calculate.
        /// </summary>
        public AirStateData ExhaustOutdoorData;
        public OutputData SupplyOutputData;
        public OutputData ExhaustOutputData;
        public RotorOutputData RotorOutputData;
        public HousingData HousingData;
        /// <summary>
        /// Treated as millimetres: Calculate multiplies it by 0.001 to get metres, and the casing
        /// defaults add 100 to it.
        /// </summary>
        private double RotorDiameter;
        public WaveFoil WaveFoil;
        private PricePassword PricePassword;
        /// <summary>
        /// Percentage points added to both the supply and the exhaust temperature efficiency before
        /// the flow-ratio corrections.
        /// </summary>
        private double tempEffCorrection;

        /// <summary>
        /// deltaP is stored as RotorOutputData.dp2211 and drives the OACF and EATR polynomials.
        /// effCorrection feeds tempEffCorrection. The order below matters: housing defaults and RD
        /// must be set before Calculate reads them.
        /// </summary>
        public Calculation(AirStateData freshData, AirStateData supplyData, AirStateData extractData, double rotorDiameter, WaveFoil waveFoil, HousingData housingData, int deltaP, PricePassword pricePassword, double effCorrection = 0.0)
        {
            this.SupplyIndoorData = supplyData;
            this.ExhaustIndoorData = extractData;
            this.SupplyOutdoorData = freshData;
            // The exhaust outlet state starts empty except for its pressure, which is copied from
            // the supply side so that later HAPropsSI calls for it have a pressure.
            this.ExhaustOutdoorData = new AirStateData() { AtmPressure = this.SupplyIndoorData.AtmPressure };
            this.RotorDiameter = rotorDiameter;
            this.WaveFoil = waveFoil;
            this.HousingData = housingData;
            if (this.HousingData.HasHousing)
            {
                // A zero casing size means "not given". Height and width default to the diameter
                // plus 100, so a 1000 mm rotor gets a 1100 x 1100 casing.
                if (this.HousingData.CasingHeight == 0) this.HousingData.CasingHeight = (int)this.RotorDiameter + 100;
                if (this.HousingData.CasingWidth == 0) this.HousingData.CasingWidth = (int)this.RotorDiameter + 100;
                if (this.HousingData.CasingDepth == 0)
                {
                    // Default depth goes up in steps by diameter: below 1300 gives 290, below 2200
                    // gives 310, and anything larger gives 330.
                    if (this.RotorDiameter < 1300.0)
                        this.HousingData.CasingDepth = 290;
                    else
                    {
                        if (this.RotorDiameter < 2200.0)
                            this.HousingData.CasingDepth = 310;
                        else
                            this.HousingData.CasingDepth = 330;
                    }
                }
            }
            // Resets the output record so that no value from earlier use is left before fields are
            // filled in.
            this.RotorOutputData = default(RotorOutputData);
            this.RotorOutputData.dp2211 = deltaP;
            this.RotorOutputData.Diameter = this.RotorDiameter;
            // Folds the two enum values into one key, six wave slots per foil type. If FoilType
            // converts to 1 and WaveType to 2, the key is 1*6+2 = 8, which selects AH_XL below.
            int typeKey = (int)waveFoil.FoilType * 6 + (int)waveFoil.WaveType;
            switch (typeKey)
            {
                case 0:
                    this.RD = RotorDB.AL_UL;
                    this.RotorOutputData.status = FactoringStatus.IsStopped;
                    break;
                case 1:
                    this.RD = RotorDB.AL_SL;
                    this.RotorOutputData.status = FactoringStatus.IsPlanning;
                    break;
                case 2:
                    this.RD = RotorDB.AL_XL;
                    this.RotorOutputData.status = FactoringStatus.IsProduced;
                    break;
                case 3:
                    this.RD = RotorDB.AL_L;
                    this.RotorOutputData.status = FactoringStatus.IsProduced;
                    break;
                case 4:
                    this.RD = RotorDB.AL_M;
                    this.RotorOutputData.status = FactoringStatus.IsStopped;
                    break;
                case 8:
                    this.RD = RotorDB.AH_XL;
                    this.RotorOutputData.status = FactoringStatus.IsStopped;
                    break;
                case 9:
                    this.RD = RotorDB.AH_L;
                    this.RotorOutputData.status = FactoringStatus.IsStopped;
                    break;
                case 15:
                    this.RD = RotorDB.AZ_L;
                    this.RotorOutputData.status = FactoringStatus.IsProduced;
                    break;
                case 17:
                    this.RD = RotorDB.AZ_ML;
                    this.RotorOutputData.status = FactoringStatus.IsPlanning;
                    break;
                case 21:
                    this.RD = RotorDB.AZM_L;
                    this.RotorOutputData.status = FactoringStatus.IsProduced;
                    break;
                // Any key without a case has no coefficient set: status NoSuchWave, ErrorCode 4
                // (the wave is not made for this foil), and the constructor returns before
                // Calculate.
                default:
                    this.RotorOutputData.status = FactoringStatus.NoSuchWave;
                    this.RotorOutputData.ErrorCode = 4;
                    return;
            }
            this.tempEffCorrection = effCorrection;
            // Drive lookup happens only when a housing is present. Without a housing there is no
            // drive search and no error exit, and Calculate still runs.
            if (this.HousingData.HasHousing)
            {
                switch (this.HousingData.DriveType)
                {
                    case DriveType.ST:
                        foreach (DriveInfo DI in RotorDB.ST)
                        {
                            // Both bounds are inclusive and the loop stops at the first match, so
                            // where ranges overlap, the order of the entries in the table decides
                            // which drive is used.
                            if (DI.MinDiameter <= this.RotorDiameter && DI.MaxDiameter >= this.RotorDiameter)
                            {
                                this.DriveInfo = DI;
                                break;
                            }
                        }
                        break;
                    case DriveType.VM:
                        foreach (DriveInfo DI in RotorDB.VM)
                        {
                            if (DI.MinDiameter <= this.RotorDiameter && DI.MaxDiameter >= this.RotorDiameter)
                            {
                                this.DriveInfo = DI;
                                break;
                            }
                        }
                        break;
                    // MM and SZ have a single drive entry each, so there is no loop, only a range
                    // check.
                    case DriveType.MM:
                        if (RotorDB.MM.MinDiameter <= this.RotorDiameter && RotorDB.MM.MaxDiameter >= this.RotorDiameter)
                            this.DriveInfo = RotorDB.MM;
                        break;
                    case DriveType.SZ:
                        if (RotorDB.SZ.MinDiameter <= this.RotorDiameter && RotorDB.SZ.MaxDiameter >= this.RotorDiameter)
                            this.DriveInfo = RotorDB.SZ;
                        break;
                    case DriveType.SP:
                        foreach (DriveInfo DI in RotorDB.SP)
                        {
                            if (DI.MinDiameter <= this.RotorDiameter && DI.MaxDiameter >= this.RotorDiameter)
                            {
                                this.DriveInfo = DI;
                                break;
                            }
                        }
                        break;
                    case DriveType.SPT:
                        foreach (DriveInfo DI in RotorDB.SPT)
                        {
                            if (DI.MinDiameter <= this.RotorDiameter && DI.MaxDiameter >= this.RotorDiameter)
                            {
                                this.DriveInfo = DI;
                                break;
                            }
                        }
                        break;
                    default:
                        break;
                }
                // No drive covered the diameter, or the drive type had no case. ErrorCode 20 is
                // set and the constructor returns before Calculate, so every computed output keeps
                // its default value.
                if (this.DriveInfo.Equals(default(DriveInfo)))
                {
                    this.RotorOutputData.ErrorCode = 20;
                    return;
                }
            }
            // Geometry and material values are copied out of the chosen coefficient set so callers
            // can read them from RotorOutputData.
            this.RotorOutputData.RotatingSpeed = this.RD.RotatingSpeed;
            this.RotorOutputData.WaveHeight = this.RD.WaveHeight;
            this.RotorOutputData.WaveLength = this.RD.WaveLength;
            this.RotorOutputData.InternalLength = this.RD.InternalLength;
            this.RotorOutputData.Thickness = this.RD.Thickness;
            this.RotorOutputData.BasicMaterial = this.RD.BasicMaterial;
            this.PricePassword = pricePassword;
            // Must stay last: Calculate reads RD, HousingData, DriveInfo, PricePassword and
            // tempEffCorrection, which are all set above.
            this.Calculate();
        }


        /// <summary>
        /// Runs once from the constructor, and its steps depend on their order. Velocities come
        /// first, then efficiencies and leakage, then mass flows and inlet properties, then outlet
        /// states, then capacities and densities, then nomenclature, mass and price, and last the
        /// winter efficiency rating.
        /// </summary>
        private void Calculate()
        {
            double diameterWorkPosition;
            // Working diameter is a little under nominal. Below 800 it is 4 mm less, below 2200 it
            // is 6 mm less, and otherwise 10 mm less, so 1000 mm becomes 994 mm.
            if (this.RotorDiameter < 800.0)
            {
                diameterWorkPosition = this.RotorDiameter - 4.0;
            }
            else
            {
                if (this.RotorDiameter < 2200.0)
                {
                    diameterWorkPosition = this.RotorDiameter - 6.0;
                }
                else
                {
                    diameterWorkPosition = this.RotorDiameter - 10.0;
                }
            }
            double surfaceArea;
            // Half of the annulus between the working diameter and a hub whose diameter steps with
            // rotor size, because pi/8 is half of pi/4. Example: 1000 mm gives 994 mm and a 0.09 m
            // hub, so pi/8*(0.988036-0.0081) is about 0.385 m2 per airstream.
            if (this.RotorDiameter < 600.0)
            {
                surfaceArea = Math.PI / 8.0 * (Math.Pow(0.001 * diameterWorkPosition, 2.0) - Math.Pow(0.05, 2.0));
            }
            else
            {
                if (this.RotorDiameter < 1200.0)
                {
                    surfaceArea = Math.PI / 8.0 * (Math.Pow(0.001 * diameterWorkPosition, 2.0) - Math.Pow(0.09, 2.0));
                }
                else
                {
                    if (this.RotorDiameter < 1700.0)
                    {
                        surfaceArea = Math.PI / 8.0 * (Math.Pow(0.001 * diameterWorkPosition, 2.0) - Math.Pow(0.17, 2.0));
                    }
                    else
                    {
                        surfaceArea = Math.PI / 8.0 * (Math.Pow(0.001 * diameterWorkPosition, 2.0) - Math.Pow(0.23, 2.0));
                    }
                }
            }
            // Dividing by 3600 turns an hourly volume flow into a per-second flow. With 5000 per
            // hour on 0.385 m2, the velocity is 5000/(3600*0.385), about 3.61 m/s.
            this.SupplyOutputData.Velocity = this.SupplyIndoorData.VolumeFlowrateStandard / (3600.0 * surfaceArea);
            this.ExhaustOutputData.Velocity = this.ExhaustIndoorData.VolumeFlowrateStandard / (3600.0 * surfaceArea);
            // Pressure drop for each stream is a quadratic in its own face velocity, with
            // coefficients RD.PD[0..2].
            this.SupplyOutputData.PressureDrop = RD.PD[0] * Math.Pow(this.SupplyOutputData.Velocity, 2) + RD.PD[1] * this.SupplyOutputData.Velocity + RD.PD[2];
            this.ExhaustOutputData.PressureDrop = RD.PD[0] * Math.Pow(this.ExhaustOutputData.Velocity, 2) + RD.PD[1] * this.ExhaustOutputData.Velocity + RD.PD[2];

            // Base temperature efficiency in percent is a quartic in velocity. TEMP_EFF[4],
            // TEMP_EFF[5] and the caller's correction are all added as constant offsets.
            double supTempEfficiencyMain = RD.TEMP_EFF[0] * Math.Pow(this.SupplyOutputData.Velocity, 4.0) + RD.TEMP_EFF[1] * Math.Pow(this.SupplyOutputData.Velocity, 3) + RD.TEMP_EFF[2] * Math.Pow(this.SupplyOutputData.Velocity, 2) + RD.TEMP_EFF[3] * this.SupplyOutputData.Velocity + RD.TEMP_EFF[4] + RD.TEMP_EFF[5] + this.tempEffCorrection;
            double exhTempEfficiencyMain = RD.TEMP_EFF[0] * Math.Pow(this.ExhaustOutputData.Velocity, 4.0) + RD.TEMP_EFF[1] * Math.Pow(this.ExhaustOutputData.Velocity, 3) + RD.TEMP_EFF[2] * Math.Pow(this.ExhaustOutputData.Velocity, 2) + RD.TEMP_EFF[3] * this.ExhaustOutputData.Velocity + RD.TEMP_EFF[4] + RD.TEMP_EFF[5] + this.tempEffCorrection;
            // Ratio of the smaller standard flow to the larger one, so it always lies between 0
            // and 1. Supply 4000 and exhaust 5000 give 0.8.
            double flowRate = Math.Min(this.SupplyIndoorData.VolumeFlowrateStandard, this.ExhaustIndoorData.VolumeFlowrateStandard) / Math.Max(this.SupplyIndoorData.VolumeFlowrateStandard, this.ExhaustIndoorData.VolumeFlowrateStandard);
            double supTempEfficiencyCorrection, exhTempEfficiencyCorrection;
            // Balanced flows, where the ratio is exactly 1, get no correction.
            if (flowRate == 1.0)
            {
                supTempEfficiencyCorrection = 0.0;
            }
            else
            {
                // The stream with the smaller flow uses TEMP_EFF_CORRECTION1 and the larger uses
                // TEMP_EFF_CORRECTION2. With supply 4000 and exhaust 5000, supply takes set 1 at
                // 0.8 and exhaust takes set 2 at 0.8.
                if (this.SupplyIndoorData.VolumeFlowrateStandard < this.ExhaustIndoorData.VolumeFlowrateStandard)
                {
                    supTempEfficiencyCorrection = RD.TEMP_EFF_CORRECTION1[0] * Math.Pow(flowRate, 2.0) + RD.TEMP_EFF_CORRECTION1[1] * flowRate + RD.TEMP_EFF_CORRECTION1[2];
                }
                else
                {
                    supTempEfficiencyCorrection = RD.TEMP_EFF_CORRECTION2[0] * Math.Pow(flowRate, 2.0) + RD.TEMP_EFF_CORRECTION2[1] * flowRate + RD.TEMP_EFF_CORRECTION2[2];
                }
            }

            if (flowRate == 1.0)
            {
                exhTempEfficiencyCorrection = 0.0;
            }
            else
            {
                if (this.ExhaustIndoorData.VolumeFlowrateStandard < this.SupplyIndoorData.VolumeFlowrateStandard)
                {
                    exhTempEfficiencyCorrection = RD.TEMP_EFF_CORRECTION1[0] * Math.Pow(flowRate, 2.0) + RD.TEMP_EFF_CORRECTION1[1] * flowRate + RD.TEMP_EFF_CORRECTION1[2];
                }
                else
                {
                    exhTempEfficiencyCorrection = RD.TEMP_EFF_CORRECTION2[0] * Math.Pow(flowRate, 2.0) + RD.TEMP_EFF_CORRECTION2[1] * flowRate + RD.TEMP_EFF_CORRECTION2[2];
                }
            }
            // Final temperature efficiencies in percent are the velocity fit plus the flow-ratio
            // correction.
            this.SupplyOutputData.TemperatureEfficiency = supTempEfficiencyMain + supTempEfficiencyCorrection;
            this.ExhaustOutputData.TemperatureEfficiency = exhTempEfficiencyMain + exhTempEfficiencyCorrection;

            // The quadratic in dp2211 gives a leakage factor whose excess over 1 is scaled by
            // 1000/diameter. A fit value of 1.05 stays 1.05 at 1000 mm but becomes 1.025 at 2000
            // mm.
            double OACF_withoutP_main = (RD.OACF[0] * Math.Pow(this.RotorOutputData.dp2211, 2.0) + RD.OACF[1] * this.RotorOutputData.dp2211 + RD.OACF[2] - 1.0) * 1000.0 / this.RotorDiameter + 1.0;
            // A purge adds a fixed 0.07 to the factor. The EATR values below are cubics in dp2211,
            // one without a purge and one with it.
            double OACF_withP_main = OACF_withoutP_main + 0.07;
            double EATR_withoutP = RD.EATR_NOPURGE[0] * Math.Pow(this.RotorOutputData.dp2211, 3.0) + RD.EATR_NOPURGE[1] * Math.Pow(this.RotorOutputData.dp2211, 2.0) + RD.EATR_NOPURGE[2] * this.RotorOutputData.dp2211 + RD.EATR_NOPURGE[3];
            double EATR_withP = RD.EATR_PURGE[0] * Math.Pow(this.RotorOutputData.dp2211, 3.0) + RD.EATR_PURGE[1] * Math.Pow(this.RotorOutputData.dp2211, 2.0) + RD.EATR_PURGE[2] * this.RotorOutputData.dp2211 + RD.EATR_PURGE[3];
            double OACF = 1.0, EATR = 0.0;
            // Only a housed rotor gets leakage values: with no housing OACF stays 1 and EATR stays
            // 0. Both the with-purge and without-purge variants are stored below anyway.
            if (this.HousingData.HasHousing && this.HousingData.PurgeType == PurgeType.NoPurge)
            {
                OACF = OACF_withoutP_main;
                EATR = EATR_withoutP;
            }
            else if (this.HousingData.HasHousing && this.HousingData.PurgeType != PurgeType.NoPurge)
            {
                OACF = OACF_withP_main;
                EATR = EATR_withP;
            }
            this.RotorOutputData.OACF = OACF;
            this.RotorOutputData.EATR = EATR;
            this.RotorOutputData.OACFwithP = OACF_withP_main;
            this.RotorOutputData.EATRwithP = EATR_withP;
            this.RotorOutputData.OACFwithoutP = OACF_withoutP_main;
            this.RotorOutputData.EATRwithoutP = EATR_withoutP;

            // Outdoor intake mass flow is the supply mass flow scaled up by OACF. Mass flows here
            // are volume times RotorDB.density_standart, so they keep the hourly time base.
            this.SupplyOutdoorData.MassFlowrate = this.SupplyIndoorData.VolumeFlowrateStandard * RotorDB.density_standart * OACF;
            this.ExhaustIndoorData.MassFlowrate = this.ExhaustIndoorData.VolumeFlowrateStandard * RotorDB.density_standart;

            this.SupplyOutdoorData.VolumeFlowrateStandard = this.SupplyOutdoorData.MassFlowrate / RotorDB.density_standart;
            // HAPropsSI takes kelvin and a 0 to 1 relative humidity, hence the 273.15 and 0.01
            // factors. It returns humidity ratio W as kg per kg of dry air and enthalpy H in J/kg.
            this.SupplyOutdoorData.HumRatio = CoolProp.HAPropsSI("W", "T", 273.15 + this.SupplyOutdoorData.Temperature, "R", 0.01 * this.SupplyOutdoorData.RelHumidity, "P", this.SupplyOutdoorData.AtmPressure);
            this.SupplyOutdoorData.Enthalpy = CoolProp.HAPropsSI("H", "T", 273.15 + this.SupplyOutdoorData.Temperature, "R", 0.01 * this.SupplyOutdoorData.RelHumidity, "P", this.SupplyOutdoorData.AtmPressure);

            this.ExhaustIndoorData.HumRatio = CoolProp.HAPropsSI("W", "T", 273.15 + this.ExhaustIndoorData.Temperature, "R", 0.01 * this.ExhaustIndoorData.RelHumidity, "P", this.ExhaustIndoorData.AtmPressure);
            this.ExhaustIndoorData.Enthalpy = CoolProp.HAPropsSI("H", "T", 273.15 + this.ExhaustIndoorData.Temperature, "R", 0.01 * this.ExhaustIndoorData.RelHumidity, "P", this.ExhaustIndoorData.AtmPressure);


            // Must come before the next line, which reads the supply mass flow.
            this.SupplyIndoorData.MassFlowrate = this.SupplyIndoorData.VolumeFlowrateStandard * RotorDB.density_standart;
            // Exhaust outlet carries the extract flow plus the extra intake air that OACF adds.
            // With OACF 1.05, supply 6000 and extract 6000, the result is 6000+0.05*6000 = 6300.
            this.ExhaustOutdoorData.MassFlowrate = this.ExhaustIndoorData.MassFlowrate + (OACF - 1) * this.SupplyIndoorData.MassFlowrate;

            this.ExhaustOutdoorData.VolumeFlowrateStandard = this.ExhaustOutdoorData.MassFlowrate / RotorDB.density_standart;

            // Each outlet temperature moves from its own inlet toward the other stream's inlet by
            // the efficiency in percent. With outdoor -5, extract 20 and 80 %, the supply outlet
            // is -5+25*0.8 = 15.
            this.SupplyIndoorData.Temperature = this.SupplyOutdoorData.Temperature + (this.ExhaustIndoorData.Temperature - this.SupplyOutdoorData.Temperature) * this.SupplyOutputData.TemperatureEfficiency * 0.01;
            this.ExhaustOutdoorData.Temperature = this.ExhaustIndoorData.Temperature + (this.SupplyOutdoorData.Temperature - this.ExhaustIndoorData.Temperature) * this.ExhaustOutputData.TemperatureEfficiency * 0.01;
            // Humidity efficiency is a cubic in the humidity ratio difference expressed per
            // thousand (g/kg when W is kg/kg), plus HUM_EFF[3] and HUM_EFF[4]. It is clamped so it
            // never goes negative.
            double humRatioDeltaMain = RD.HUM_EFF[0] * Math.Pow(1000.0 * (this.ExhaustIndoorData.HumRatio - this.SupplyOutdoorData.HumRatio), 3.0) + RD.HUM_EFF[1] * Math.Pow(1000.0 * (this.ExhaustIndoorData.HumRatio - this.SupplyOutdoorData.HumRatio), 2.0) + RD.HUM_EFF[2] * 1000.0 * (this.ExhaustIndoorData.HumRatio - this.SupplyOutdoorData.HumRatio) + RD.HUM_EFF[3] + RD.HUM_EFF[4];
            humRatioDeltaMain = Math.Max(humRatioDeltaMain, 0.0);

            // The same clamped cubic, used as the exhaust-side base value.
            double exhHumRatioDeltaMain = Math.Max(RD.HUM_EFF[0] * Math.Pow(1000.0 * (this.ExhaustIndoorData.HumRatio - this.SupplyOutdoorData.HumRatio), 3.0) + RD.HUM_EFF[1] * Math.Pow(1000.0 * (this.ExhaustIndoorData.HumRatio - this.SupplyOutdoorData.HumRatio), 2.0) + RD.HUM_EFF[2] * 1000.0 * (this.ExhaustIndoorData.HumRatio - this.SupplyOutdoorData.HumRatio) + RD.HUM_EFF[3] + RD.HUM_EFF[4], 0.0);
            
            // The supply humidity efficiency adds exhTempEfficiencyCorrection, and the exhaust
            // side adds supTempEfficiencyCorrection.
            double supHumEfficiencyMain = humRatioDeltaMain + exhTempEfficiencyCorrection;
            double exhHumEfficiencyMain = exhHumRatioDeltaMain + supTempEfficiencyCorrection;
            // Velocity correction for humidity efficiency is a quadratic in each stream's own face
            // velocity.
            double supHumEfficiencyCorrection = RD.HUM_EFF_CORRECTION_SPEED[0] * Math.Pow(this.SupplyOutputData.Velocity, 2.0) + RD.HUM_EFF_CORRECTION_SPEED[1] * this.SupplyOutputData.Velocity + RD.HUM_EFF_CORRECTION_SPEED[2];
            double exhHumEfficiencyCorrection = RD.HUM_EFF_CORRECTION_SPEED[0] * Math.Pow(this.ExhaustOutputData.Velocity, 2.0) + RD.HUM_EFF_CORRECTION_SPEED[1] * this.ExhaustOutputData.Velocity + RD.HUM_EFF_CORRECTION_SPEED[2];
            
            // The total is clamped at zero, so the Math.Abs calls below never change these values.
            this.SupplyOutputData.HumidityEfficiency = Math.Max(supHumEfficiencyMain + supHumEfficiencyCorrection, 0);
            this.ExhaustOutputData.HumidityEfficiency = Math.Max(exhHumEfficiencyMain + exhHumEfficiencyCorrection, 0);

            // An AL foil with outdoor air warmer than the extract air transfers no moisture in
            // this model, so both humidity efficiencies are forced to zero.
            if (this.SupplyOutdoorData.Temperature > this.ExhaustIndoorData.Temperature && this.WaveFoil.FoilType == FoilType.AL)
            {
                this.SupplyOutputData.HumidityEfficiency = 0;
                this.ExhaustOutputData.HumidityEfficiency = 0;
            }



            // Outlet humidity ratio follows the same approach rule as temperature, capped at the
            // humidity ratio of 95 % relative humidity at the outlet temperature.
            this.SupplyIndoorData.HumRatio = Math.Min((this.SupplyOutdoorData.HumRatio + (this.ExhaustIndoorData.HumRatio - this.SupplyOutdoorData.HumRatio) * Math.Abs(this.SupplyOutputData.HumidityEfficiency) * 0.01), CoolProp.HAPropsSI("W", "T", 273.15 + this.SupplyIndoorData.Temperature, "R", 0.95, "P", this.SupplyIndoorData.AtmPressure));
            this.ExhaustOutdoorData.HumRatio = Math.Min((this.ExhaustIndoorData.HumRatio - (this.ExhaustIndoorData.HumRatio - this.SupplyOutdoorData.HumRatio) * Math.Abs(this.ExhaustOutputData.HumidityEfficiency) * 0.01), CoolProp.HAPropsSI("W", "T", 273.15 + this.ExhaustOutdoorData.Temperature, "R", 0.95, "P", this.ExhaustOutdoorData.AtmPressure));
            // HAPropsSI returns relative humidity as 0 to 1, and the result is scaled to percent
            // to match the input convention.
            this.SupplyIndoorData.RelHumidity = CoolProp.HAPropsSI("R", "T", 273.15 + this.SupplyIndoorData.Temperature, "W", this.SupplyIndoorData.HumRatio, "P", this.SupplyIndoorData.AtmPressure) * 100.0;
            this.ExhaustOutdoorData.RelHumidity = CoolProp.HAPropsSI("R", "T", 273.15 + this.ExhaustOutdoorData.Temperature, "W", this.ExhaustOutdoorData.HumRatio, "P", this.ExhaustOutdoorData.AtmPressure) * 100.0;

            // Mass flow is divided by 3600 to get a per-second rate. Note the argument orders
            // differ: TotalAirCapacity takes humidity ratios before temperatures, and
            // SensibleAirCapacity takes temperatures first.
            this.SupplyOutputData.TotalCapacity = TotalAirCapacity(this.SupplyIndoorData.MassFlowrate / 3600, this.SupplyOutdoorData.HumRatio, this.SupplyIndoorData.HumRatio, this.SupplyOutdoorData.Temperature, this.SupplyIndoorData.Temperature, this.SupplyIndoorData.AtmPressure);
            this.SupplyOutputData.SensibleCapacity = SensibleAirCapacity(this.SupplyIndoorData.MassFlowrate / 3600, this.SupplyOutdoorData.Temperature, this.SupplyIndoorData.Temperature, this.SupplyOutdoorData.HumRatio, this.SupplyIndoorData.HumRatio, this.SupplyIndoorData.AtmPressure);

            // Latent capacity is what the enthalpy change holds beyond the sensible part.
            this.SupplyOutputData.LatentCapacity = this.SupplyOutputData.TotalCapacity - this.SupplyOutputData.SensibleCapacity;
            // Supply moisture change is outlet minus inlet. Exhaust is also outlet minus inlet, so
            // it is normally negative when supply gains moisture.
            this.SupplyOutputData.MoistureRecovery = this.SupplyIndoorData.HumRatio - this.SupplyOutdoorData.HumRatio;
            this.ExhaustOutputData.MoistureRecovery = this.ExhaustOutdoorData.HumRatio - this.ExhaustIndoorData.HumRatio;
            this.SupplyOutputData.Condensation = this.SupplyOutputData.MoistureRecovery * this.SupplyIndoorData.MassFlowrate;
            this.ExhaustOutputData.Condensation = this.ExhaustOutputData.MoistureRecovery * this.ExhaustIndoorData.MassFlowrate;

            // Vha is the volume per kg of humid air, so its reciprocal is the density used for the
            // actual volume flows below.
            this.SupplyIndoorData.Density = 1.0 / CoolProp.HAPropsSI("Vha", "T", 273.15 + this.SupplyIndoorData.Temperature, "W", this.SupplyIndoorData.HumRatio, "P", this.SupplyIndoorData.AtmPressure);
            this.SupplyIndoorData.Enthalpy = CoolProp.HAPropsSI("H", "T", 273.15 + this.SupplyIndoorData.Temperature, "W", this.SupplyIndoorData.HumRatio, "P", this.SupplyIndoorData.AtmPressure);

            this.SupplyOutdoorData.Density = 1.0 / CoolProp.HAPropsSI("Vha", "T", 273.15 + this.SupplyOutdoorData.Temperature, "W", this.SupplyOutdoorData.HumRatio, "P", this.SupplyOutdoorData.AtmPressure);


            this.ExhaustIndoorData.Density = 1.0 / CoolProp.HAPropsSI("Vha", "T", 273.15 + this.ExhaustIndoorData.Temperature, "W", this.ExhaustIndoorData.HumRatio, "P", this.ExhaustIndoorData.AtmPressure);
            this.ExhaustOutdoorData.Density = 1.0 / CoolProp.HAPropsSI("Vha", "T", 273.15 + this.ExhaustOutdoorData.Temperature, "W", this.ExhaustOutdoorData.HumRatio, "P", this.ExhaustOutdoorData.AtmPressure);
            this.ExhaustOutdoorData.Enthalpy = CoolProp.HAPropsSI("H", "T", 273.15 + this.ExhaustOutdoorData.Temperature, "W", this.ExhaustOutdoorData.HumRatio, "P", this.ExhaustOutdoorData.AtmPressure);

            // Actual volume flows divide the mass flows, which are on the same hourly base, by the
            // local densities.
            this.SupplyIndoorData.VolumeFlowrateActual = this.SupplyIndoorData.MassFlowrate / this.SupplyIndoorData.Density;
            this.SupplyOutdoorData.VolumeFlowrateActual = this.SupplyOutdoorData.MassFlowrate / this.SupplyOutdoorData.Density;
            this.ExhaustIndoorData.VolumeFlowrateActual = this.ExhaustIndoorData.MassFlowrate / this.ExhaustIndoorData.Density;
            this.ExhaustOutdoorData.VolumeFlowrateActual = this.ExhaustOutdoorData.MassFlowrate / this.ExhaustOutdoorData.Density;
            // Enthalpy efficiencies in percent: the enthalpy change of each stream over the
            // largest change possible between the two inlets.
            this.SupplyOutputData.EnthalpyEfficiency = 100.0 * (SupplyIndoorData.Enthalpy - SupplyOutdoorData.Enthalpy) / (ExhaustIndoorData.Enthalpy - SupplyOutdoorData.Enthalpy);
            this.ExhaustOutputData.EnthalpyEfficiency = 100.0 * (ExhaustOutdoorData.Enthalpy - ExhaustIndoorData.Enthalpy) / (SupplyOutdoorData.Enthalpy - ExhaustIndoorData.Enthalpy);

            // These three do not use the air states, but GetPrice needs DriveInfo and HousingData,
            // which are set in the constructor.
            this.RotorOutputData.Nomenclature = this.GetNomenclature();
            this.RotorOutputData.Mass = this.GetMass();
            this.RotorOutputData.Price = this.GetPrice();

            // The winter rating uses fixed humidity ratios that do not come from the inputs. Only
            // the foil type chooses between the two supply-side values.
            double humRatioOutdoorWinter = 0.003894585480567221;
            double humRatioDeltaWinter = (this.WaveFoil.FoilType == FoilType.AL ? 0.004440979841172444 : 0.010070132516343346) - humRatioOutdoorWinter;
            // Uses the velocity-only temperature efficiency, so the rating ignores flow imbalance.
            double tempEfficiencyWinter = supTempEfficiencyMain;
            // Counts the supply pressure drop twice, once per stream.
            double pressureDropTotal = this.SupplyOutputData.PressureDrop * 2.0;
            // Electric power is the flow per second times the total pressure drop divided by 0.6,
            // plus the drive's rated power.
            double electricPower = this.SupplyIndoorData.VolumeFlowrateStandard / 3600 * pressureDropTotal / 0.6 + this.DriveInfo.Power;
            double humEfficiencyWinter = Math.Abs(RD.HUM_EFF[0] * Math.Pow(1000.0 * Math.Abs(humRatioDeltaWinter), 3.0) + RD.HUM_EFF[1] * Math.Pow(1000.0 * Math.Abs(humRatioDeltaWinter), 2.0) + RD.HUM_EFF[2] * 1000.0 * Math.Abs(humRatioDeltaWinter) + RD.HUM_EFF[3] + RD.HUM_EFF[4] + supHumEfficiencyCorrection);
            // Supply humidity in winter is capped at saturation, relative humidity 1.0, at the
            // winter supply temperature 5+0.2*efficiency.
            double humRatioSupplyWinter = Math.Min(humRatioOutdoorWinter + humRatioDeltaWinter * Math.Abs(humEfficiencyWinter) * 0.01, CoolProp.HAPropsSI("W", "T", 273.15 + 0.2 * tempEfficiencyWinter + 5.0, "R", 1.0, "P", this.SupplyIndoorData.AtmPressure));
            // Sensible heat recovered from 5 to 5+0.2*efficiency degrees per unit of electric
            // power. With 75 % efficiency, the air warms from 5 to 20.
            double performanceRatio = SensibleAirCapacity(this.SupplyIndoorData.MassFlowrate / 3600, 5.0, 0.2 * tempEfficiencyWinter + 5.0, humRatioOutdoorWinter, humRatioSupplyWinter, this.SupplyIndoorData.AtmPressure) / electricPower;
            // Efficiency is reduced by the share of recovered heat spent as electric power. With
            // 75 % and a ratio of 25, that gives 75*(1-0.04) = 72.
            double energyEfficiency = tempEfficiencyWinter * (1.0 - 1.0 / performanceRatio);
            this.RotorOutputData.EN13053Efficiency = energyEfficiency;
            // Classes are checked from best down with at-least comparisons. 72 gives H1, 64.0
            // gives H2, and anything below 36 gives H6.
            if (this.RotorOutputData.EN13053Efficiency >= 71) this.RotorOutputData.EN13053EfficiencyClass = "H1";
            else if (this.RotorOutputData.EN13053Efficiency >= 64) this.RotorOutputData.EN13053EfficiencyClass = "H2";
            else if (this.RotorOutputData.EN13053Efficiency >= 55) this.RotorOutputData.EN13053EfficiencyClass = "H3";
            else if (this.RotorOutputData.EN13053Efficiency >= 45) this.RotorOutputData.EN13053EfficiencyClass = "H4";
            else if (this.RotorOutputData.EN13053Efficiency >= 36) this.RotorOutputData.EN13053EfficiencyClass = "H5";
            else this.RotorOutputData.EN13053EfficiencyClass = "H6";
        }
        
        /// <summary>
        /// Mass is the sum of four terms: wheel, casing, drive and a diameter quadratic. The casing
        /// term is zero without a housing.
        /// </summary>
        internal double GetMass()
        {
            double AditionalMass = 0;
            double purgeMass, driveMass;
            double diameterWorkPosition;
            double surfaceArea;
            // Unlike Calculate, this uses the full annulus (pi/4) and the nominal diameter rather
            // than the working one. The hub size steps are the same.
            if (this.RotorDiameter < 600.0)
            {
                surfaceArea = Math.PI / 4.0 * (Math.Pow(0.001 * this.RotorDiameter, 2.0) - Math.Pow(0.05, 2.0));
            }
            else
            {
                if (this.RotorDiameter < 1200.0)
                {
                    surfaceArea = Math.PI / 4.0 * (Math.Pow(0.001 * this.RotorDiameter, 2.0) - Math.Pow(0.09, 2.0));
                }
                else
                {
                    if (this.RotorDiameter < 1700.0)
                    {
                        surfaceArea = Math.PI / 4.0 * (Math.Pow(0.001 * this.RotorDiameter, 2.0) - Math.Pow(0.17, 2.0));
                    }
                    else
                    {
                        surfaceArea = Math.PI / 4.0 * (Math.Pow(0.001 * this.RotorDiameter, 2.0) - Math.Pow(0.23, 2.0));
                    }
                }
            }
            // The face area times RD.FoilDensity gives the wheel's share of the mass.
            double rotorMass = surfaceArea * this.RD.FoilDensity;
            // Working diameter uses the same offsets as in Calculate. Here it only sizes the hole
            // cut into the casing panel.
            if (this.RotorDiameter < 800.0)
            {
                diameterWorkPosition = this.RotorDiameter - 4.0;
            }
            else
            {
                if (this.RotorDiameter < 2200.0)
                {
                    diameterWorkPosition = this.RotorDiameter - 6.0;
                }
                else
                {
                    diameterWorkPosition = this.RotorDiameter - 10.0;
                }
            }
            if (this.HousingData.HasHousing)
            {
                
                // Casing panel area minus the rotor circle, from mm2 to m2, doubled and raised by
                // 10 %. For 1100 x 1100 at 994 mm: (1210000-775996)*1e-6*2*1.1 is about 0.955.
                double panelArea = 1e-06 * (this.HousingData.CasingHeight * this.HousingData.CasingWidth - Math.PI * diameterWorkPosition * diameterWorkPosition * 0.25) * 2.0 * 1.1;
                // Panel areas below 3.32 use the korpusoMazoSvoris quadratic, and larger ones use
                // korpusoDidelioSvoris.
                if (panelArea < 3.32)
                {
                    AditionalMass = RotorDB.korpusoMazoSvoris[0] * Math.Pow(panelArea, 2) + RotorDB.korpusoMazoSvoris[1] * panelArea + RotorDB.korpusoMazoSvoris[2];
                }
                else
                {
                    AditionalMass = RotorDB.korpusoDidelioSvoris[0] * Math.Pow(panelArea, 2) + RotorDB.korpusoDidelioSvoris[1] * panelArea + RotorDB.korpusoDidelioSvoris[2];
                }
            }
            // Drive mass comes from DriveInfo whether or not a housing is present.
            driveMass = this.DriveInfo.Mass;
            // A quadratic in diameter with elementuSvoris coefficients. It is added for every
            // configuration, whatever the purge type.
            purgeMass = RotorDB.elementuSvoris[0] * this.RotorDiameter * this.RotorDiameter + RotorDB.elementuSvoris[1] * this.RotorDiameter + RotorDB.elementuSvoris[2];
            return rotorMass + AditionalMass + driveMass + purgeMass;
        }

        /// <summary>
        /// Price tables are indexed in 100 mm diameter steps starting at 400. Diameters between
        /// steps are interpolated linearly between neighbouring entries, and the sum is scaled by
        /// the password's coefficient.
        /// </summary>
        internal double GetPrice()
        {
            double price;
            int match;
            double residue;
            // The price code picks a multiplier that is applied to PriceCoefficient in place. Any
            // other code returns 0 before any table is read.
            switch (this.PricePassword.PriceCode)
            {
                case "<PRICE_CODE_1>":
                case "<PRICE_CODE_2>":
                    this.PricePassword.PriceCoefficient *= 1.0;
                    break;
                case "<PRICE_CODE_3>":
                    this.PricePassword.PriceCoefficient *= 3.0;
                    break;
                default:
                    return 0;
            }
            price = 0;
            // Remainder in the current 100 mm step. Values below 0.00001 count as an exact step,
            // so that tables can be read directly.
            residue = this.RotorDiameter % 100;
            if (residue < 0.00001) {
                // Index is (diameter-400)/100, and diameters under 400 use index 0. For 1000 mm it
                // is 6.
                match = (int)(0.01 * ((int)Math.Max(400, this.RotorDiameter) - 400));// - z>=400mm, +100mm = +1
                price += this.RD.WheelPrice[match];
                price += RotorDB.Dirzas_price[match];
                if (this.HousingData.HasHousing)
                {
                    // Casing price is a cubic in casing width times height in mm2. It is integer
                    // arithmetic before the conversion to double.
                    int casingArea = this.HousingData.CasingWidth * this.HousingData.CasingHeight;
                    price += RotorDB.Casing_price[0] * Math.Pow(casingArea, 3) + RotorDB.Casing_price[1] * Math.Pow(casingArea, 2) + RotorDB.Casing_price[2] * casingArea + RotorDB.Casing_price[3];
                    // Drive price uses the type from the chosen DriveInfo, not the requested
                    // HousingData.DriveType.
                    switch (this.DriveInfo.DriveType)
                    {
                        case DriveType.ST:
                            price += RotorDB.ST_price[match];
                            break;
                        case DriveType.VM:
                            price += RotorDB.VM_price[match];
                            break;
                        case DriveType.MM:
                            price += RotorDB.MM_price[match];
                            break;
                        case DriveType.SZ:
                            price += RotorDB.SZ_price[match];
                            break;
                        case DriveType.SP:
                            price += RotorDB.SP_price[match];
                            break;
                        case DriveType.SPT:
                            price += RotorDB.SPT_price[match];
                            break;
                        default:
                            break;
                    }
                    if (this.HousingData.PurgeType != PurgeType.NoPurge) { price += RotorDB.Purge_price[match]; }

                }
            } else {
                // Floors to the lower 100 mm step first. For 1250 mm, that is 1200, giving index 8
                // and a remainder of 50.
                match = (int)(0.01 * ((int)Math.Max(400, 100.0 * Math.Floor(0.01 * this.RotorDiameter)) - 400));// - z>=400mm, +100mm = +1  
                // Weights the lower and upper table entries by the remainder. For 1250, that is
                // 0.5*entry[8]+0.5*entry[9]. The casing polynomial is not interpolated.
                price += (1.0 - 0.01 * residue) * this.RD.WheelPrice[match] + 0.01 * residue * this.RD.WheelPrice[match + 1];
                price += (1.0 - 0.01 * residue) * RotorDB.Dirzas_price[match] + 0.01 * residue * RotorDB.Dirzas_price[match + 1];
                if (this.HousingData.HasHousing)
                {
                    int casingArea = this.HousingData.CasingWidth * this.HousingData.CasingHeight;
                    price += RotorDB.Casing_price[0] * Math.Pow(casingArea, 3) + RotorDB.Casing_price[1] * Math.Pow(casingArea, 2) + RotorDB.Casing_price[2] * casingArea + RotorDB.Casing_price[3];
                    switch (this.DriveInfo.DriveType)
                    {
                        case DriveType.ST:
                            price += (1.0 - 0.01 * residue) * RotorDB.ST_price[match] + 0.01 * residue * RotorDB.ST_price[match + 1];
                            break;
                        case DriveType.VM:
                            price += (1.0 - 0.01 * residue) * RotorDB.VM_price[match] + 0.01 * residue * RotorDB.VM_price[match + 1];
                            break;
                        case DriveType.MM:
                            price += (1.0 - 0.01 * residue) * RotorDB.MM_price[match] + 0.01 * residue * RotorDB.MM_price[match + 1];
                            break;
                        case DriveType.SZ:
                            price += (1.0 - 0.01 * residue) * RotorDB.SZ_price[match] + 0.01 * residue * RotorDB.SZ_price[match + 1];
                            break;
                        case DriveType.SP:
                            price += (1.0 - 0.01 * residue) * RotorDB.SP_price[match] + 0.01 * residue * RotorDB.SP_price[match + 1];
                            break;
                        case DriveType.SPT:
                            price += (1.0 - 0.01 * residue) * RotorDB.SPT_price[match] + 0.01 * residue * RotorDB.SPT_price[match + 1];
                            break;
                        default:
                            break;
                    }
                    if (this.HousingData.PurgeType != PurgeType.NoPurge) { price += (1.0 - 0.01 * residue) * RotorDB.Purge_price[match] + 0.01 * residue * RotorDB.Purge_price[match + 1]; }

                }
            }
            // PriceCoefficient already includes the multiplier applied at the top of this method.
            return price * this.PricePassword.PriceCoefficient;
        }

        /// <summary>
        /// Builds a hyphen-separated code with parts in fixed order. A prefix, foil type, diameter,
        /// wave type and "O" come first, then "N" without a housing. With a housing it continues
        /// with S(width x height x depth), PN or P2, a layout letter, an optional drive-position
        /// digit and the drive type.
        /// </summary>
        internal string GetNomenclature()
        {
            StringBuilder nomenclature = new StringBuilder();
            nomenclature.Append("RR").Append("-");
            nomenclature.Append(this.WaveFoil.FoilType.ToString()).Append("-");
            nomenclature.Append(RotorDiameter.ToString()).Append("-");
            nomenclature.Append(this.WaveFoil.WaveType.ToString()).Append("-");
            nomenclature.Append("O").Append("-");
            // Without a housing the code ends here, e.g. "RR-<foil>-1000-<wave>-O-N".
            if (!this.HousingData.HasHousing)
            {
                nomenclature.Append("N");
                return nomenclature.ToString();
            }
            nomenclature.Append("S(");
            nomenclature.Append(this.HousingData.CasingWidth.ToString()).Append("x");
            nomenclature.Append(this.HousingData.CasingHeight.ToString()).Append("x");
            nomenclature.Append(this.HousingData.CasingDepth.ToString()).Append(")-");

            // Any purge type other than NoPurge is written as P2.
            if (this.HousingData.PurgeType == PurgeType.NoPurge)//PN    
            {
                nomenclature.Append("PN").Append("-");
            }
            else//P2    
            {
                nomenclature.Append("P2").Append("-");
            }
            // Layout letter: A to D for horizontal and E to H for vertical, in the order
            // right-front, left-front, right-opposite and left-opposite. No purge gives the same
            // letter as right-front. Other housing types append no letter.
            if ((this.HousingData.HousingType == HousingType.Horizontal && (this.HousingData.PurgeType == PurgeType.RightFront || this.HousingData.PurgeType == PurgeType.NoPurge)) || (this.HousingData.HousingType == HousingType.Horizontal && this.HousingData.PurgeType == PurgeType.NoPurge))
            {
                nomenclature.Append("A");
            }
            else if (this.HousingData.HousingType == HousingType.Horizontal && this.HousingData.PurgeType == PurgeType.LeftFront)
            {
                nomenclature.Append("B");
            }
            else if (this.HousingData.HousingType == HousingType.Horizontal && this.HousingData.PurgeType == PurgeType.RightOpposite)
            {
                nomenclature.Append("C");
            }
            else if (this.HousingData.HousingType == HousingType.Horizontal && this.HousingData.PurgeType == PurgeType.LeftOpposite)
            {
                nomenclature.Append("D");
            }
            else if ((this.HousingData.HousingType == HousingType.Vertical && (this.HousingData.PurgeType == PurgeType.RightFront || this.HousingData.PurgeType == PurgeType.NoPurge)) || (this.HousingData.HousingType == HousingType.Vertical && this.HousingData.PurgeType == PurgeType.NoPurge))
            {
                nomenclature.Append("E");
            }
            else if (this.HousingData.HousingType == HousingType.Vertical && this.HousingData.PurgeType == PurgeType.LeftFront)
            {
                nomenclature.Append("F");
            }
            else if (this.HousingData.HousingType == HousingType.Vertical && this.HousingData.PurgeType == PurgeType.RightOpposite)
            {
                nomenclature.Append("G");
            }
            else if (this.HousingData.HousingType == HousingType.Vertical && this.HousingData.PurgeType == PurgeType.LeftOpposite)
            {
                nomenclature.Append("H");
            }
            // Only BottomLeft (1) and TopLeft (2) append a digit and hyphen. For any other
            // position the drive type follows the layout letter with no separator.
            if (this.HousingData.DrivePosition == DrivePosition.BottomLeft)
            {
                nomenclature.Append("1").Append("-");
            }
            else if (this.HousingData.DrivePosition == DrivePosition.TopLeft)//2
            {
                nomenclature.Append("2").Append("-");
            }
            // The requested drive type from HousingData, which GetPrice does not use.
            nomenclature.Append(this.HousingData.DriveType.ToString());
            return nomenclature.ToString();
        }

        /// <summary>
        /// Sensible heat rate is mass flow times the average of the inlet and outlet cp times the
        /// temperature rise. The result is in W when the mass flow is kg/s, and it is negative for
        /// cooling.
        /// </summary>
        internal static double SensibleAirCapacity(double massFlowRate, double t1, double t2, double x1, double x2, double atmPressure)//1 - in, 2 - out
        {

            return massFlowRate * 0.5 * (GetSpecAirHeatCapacityFromHumRatio(t1, x1, atmPressure) + GetSpecAirHeatCapacityFromHumRatio(t2, x2, atmPressure)) * (t2 - t1);
        }

        /// <summary>
        /// HAPropsSI "cp" is the specific heat per kg of dry air in J/(kg·K), and the temperature
        /// is passed in kelvin.
        /// </summary>
        internal static double GetSpecAirHeatCapacityFromHumRatio(double tDry, double humRatio, double atmPressure)
        {
            return CoolProp.HAPropsSI("cp", "T", 273.15 + tDry, "W", humRatio, "P", atmPressure);
        }
        /// <summary>
        /// Total heat rate is mass flow times the dry-air-based enthalpy difference, outlet minus
        /// inlet. Humidity ratios come before temperatures in this signature.
        /// </summary>
        internal static double TotalAirCapacity(double massFlowRate, double x1, double x2, double t1, double t2, double atmPressure)//1 - in, 2 - out
        {

            return massFlowRate * (GetEnthalpyFromHumRatio(t2, x2, atmPressure) - GetEnthalpyFromHumRatio(t1, x1, atmPressure));
        }

        /// <summary>
        /// "Hda" is enthalpy per kg of dry air, which matches the humidity ratios, since those are
        /// also per kg of dry air.
        /// </summary>
        internal static double GetEnthalpyFromHumRatio(double tDry, double humRatio, double atmPressure)
        {
            return CoolProp.HAPropsSI("Hda", "T", 273.15 + tDry, "W", humRatio, "P", atmPressure);
        }
    }
}
