/*
 * Parses one semicolon-separated parameter string into air states, a foil and wave choice,
 * optional casing data and price data, and checks them in a fixed order. The order is foil code,
 * wave code, drive and housing codes (only when a casing is requested), numeric ranges together
 * with drive size limits, and finally drive position rules. The first stage that fails ends the
 * call. Otherwise the values go to Calculation, whose results, unless it sets an ErrorCode, are
 * flattened back into a semicolon-separated reply. Every reply is built from 62 values, each
 * followed by ';', and its first value equals the returned code.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Linq;

namespace PriroTor
{
    /// <summary>
    /// Holds only the static entry point; it keeps no state between calls.
    /// </summary>
    public class ExportInterface
    {
        /// <summary>
        /// Returns the same code it writes into the first output field: 0 on success, otherwise 1
        /// to 22. Both strings are marshalled as wide-character (UTF-16) strings, and OutputString
        /// is assigned on every return path, so the caller always gets a reply of the same shape.
        /// </summary>
        public static int CalcRotor([MarshalAs(UnmanagedType.LPWStr)] string InputString, [MarshalAs(UnmanagedType.LPWStr)] ref string OutputString)
        {
            // Stays 0 unless a check fails; within one stage a later assignment replaces an
            // earlier one.
            int errorcode = 0;

            // Both ',' and '.' become the current culture's decimal separator, so double.TryParse,
            // which follows the current culture, reads '21.5' and '21,5' alike; neither character
            // can therefore serve as a thousands separator.
            string decimalsep = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            InputString = InputString.Replace(",", decimalsep).Replace(".", decimalsep);
            // Fields are read by position 0 to 15; fewer than 16 fields make an index fall outside
            // the array, and extra fields are ignored.
            string[] substr = InputString.Split(';');

            // Считывание параметров из строки
            string FoilCode = substr[0];
            string PriceCode = substr[1];
            // Each TryParse leaves 0 when its field is blank or unreadable, so a missing number
            // meets the range checks as 0: a blank casing width gives error 2 and a blank pressure
            // gives 17, while a blank temperature or humidity passes. A fractional value in an int
            // field, such as '1013.5', also parses as 0.
            double PriceCoefficient; double.TryParse(substr[2], out PriceCoefficient);
            int CasingWidth; int.TryParse(substr[3], out CasingWidth);
            string WaveCode = substr[4];
            int ExhInVol; int.TryParse(substr[5], out ExhInVol);
            double ExhInTemp; double.TryParse(substr[6], out ExhInTemp);
            double ExhInHumRelat; double.TryParse(substr[7], out ExhInHumRelat);
            int SupInVol; int.TryParse(substr[8], out SupInVol);
            double SupInTemp; double.TryParse(substr[9], out SupInTemp);
            double SupInHumRelat; double.TryParse(substr[10], out SupInHumRelat);
            string HousingCode = substr[11];
            string DriveCode = substr[12];
            int HousingOn; int.TryParse(substr[13], out HousingOn);
            // Field 15 is read before field 14, so field positions, not the order of these lines,
            // define the layout: 14 is pressure and 15 the dp22-11 pressure difference in Pa.
            int DeltaP; int.TryParse(substr[15], out DeltaP);
            int AtmPressure; int.TryParse(substr[14], out AtmPressure);
            
            // Starts from default enum values; each switch below fills one member or sets an error
            // code.
            WaveFoil wavefoil = default(WaveFoil);
            // Foil letters map N to AL, H to AH, Z to AZ and M to AZM; matching is exact and
            // case-sensitive, so 'n' gives error 1.
            switch (FoilCode)
            {
                case "N":
                    wavefoil.FoilType = FoilType.AL;
                    break;
                case "H":
                    wavefoil.FoilType = FoilType.AH;
                    break;
                case "Z":
                    wavefoil.FoilType = FoilType.AZ;
                    break;
                case "M":
                    wavefoil.FoilType = FoilType.AZM;
                    break;
                default:
                    errorcode = 1;
                    break;
            }
            if (errorcode != 0)
            {
                // The error reply is the code plus 61 zeros, the same number of fields as a full
                // result, so callers can split either kind of reply at the same positions.
                OutputString = errorcode + ";" + string.Concat(Enumerable.Repeat("0;", 61));
                return errorcode;
            }

            // Wave codes match their enum names; the letter M here is a wave size and is unrelated
            // to foil code M.
            switch (WaveCode)
            {
                case "XL":
                    wavefoil.WaveType = WaveType.XL;
                    break;
                case "L":
                    wavefoil.WaveType = WaveType.L;
                    break;
                case "M":
                    wavefoil.WaveType = WaveType.M;
                    break;
                case "ML":
                    wavefoil.WaveType = WaveType.ML;
                    break;
                case "UL":
                    wavefoil.WaveType = WaveType.UL;
                    break;
                case "SL":
                    wavefoil.WaveType = WaveType.SL;
                    break;
                default:
                    errorcode = 4;
                    break;
            }
            if (errorcode != 0)
            {
                OutputString = errorcode + ";" + string.Concat(Enumerable.Repeat("0;", 61));
                return errorcode;
            }

            HousingData housing = default(HousingData);
            // Any value other than 1, including a blank or unreadable field read as 0, means no
            // casing.
            switch (HousingOn)
            {
                case 0:
                    housing.HasHousing = false;
                    break;
                case 1:
                    housing.HasHousing = true;
                    break;
                default:
                    housing.HasHousing = false;
                    break;
            }

            // Without a casing, DriveCode and HousingCode are never read, and housing keeps its
            // defaults: DriveType ST and DrivePosition TopLeft, the first members of those enums.
            if (housing.HasHousing)
            {
                // The drive code is checked before the housing code, so an input wrong in both
                // reports 20, not 19.
                switch (DriveCode)
                {
                    case "ST":
                        housing.DriveType = DriveType.ST;
                        break;
                    case "VM":
                        housing.DriveType = DriveType.VM;
                        break;
                    case "SZ":
                        housing.DriveType = DriveType.SZ;
                        break;
                    case "SP":
                        housing.DriveType = DriveType.SP;
                        break;
                    case "SPT":
                        housing.DriveType = DriveType.SPT;
                        break;
                    case "MM":
                        housing.DriveType = DriveType.MM;
                        break;
                    default:
                        errorcode = 20;
                        break;
                }
                if (errorcode != 0)
                {
                    OutputString = errorcode + ";" + string.Concat(Enumerable.Repeat("0;", 61));
                    return errorcode;
                }
                
                // Codes decode as follows: PN means no purge, with A horizontal and E vertical. P2
                // with a letter from A to D is horizontal and from E to H vertical. A and E purge
                // right front, B and F left front, C and G right opposite, D and H left opposite.
                // Suffix 1 puts the drive bottom left and suffix 2 top left.
                switch (HousingCode)
                {
                    case "PN-A1":
                        housing.PurgeType = PurgeType.NoPurge;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "PN-A2":
                        housing.PurgeType = PurgeType.NoPurge;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    case "PN-E1":
                        housing.PurgeType = PurgeType.NoPurge;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "PN-E2":
                        housing.PurgeType = PurgeType.NoPurge;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    case "P2-A1":
                        housing.PurgeType = PurgeType.RightFront;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "P2-A2":
                        housing.PurgeType = PurgeType.RightFront;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    case "P2-B1":
                        housing.PurgeType = PurgeType.LeftFront;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "P2-B2":
                        housing.PurgeType = PurgeType.LeftFront;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    case "P2-C1":
                        housing.PurgeType = PurgeType.RightOpposite;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "P2-C2":
                        housing.PurgeType = PurgeType.RightOpposite;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    case "P2-D1":
                        housing.PurgeType = PurgeType.LeftOpposite;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "P2-D2":
                        housing.PurgeType = PurgeType.LeftOpposite;
                        housing.HousingType = HousingType.Horizontal;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    case "P2-E1":
                        housing.PurgeType = PurgeType.RightFront;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "P2-E2":
                        housing.PurgeType = PurgeType.RightFront;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    case "P2-F1":
                        housing.PurgeType = PurgeType.LeftFront;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "P2-F2":
                        housing.PurgeType = PurgeType.LeftFront;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    case "P2-G1":
                        housing.PurgeType = PurgeType.RightOpposite;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "P2-G2":
                        housing.PurgeType = PurgeType.RightOpposite;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    case "P2-H1":
                        housing.PurgeType = PurgeType.LeftOpposite;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.BottomLeft;
                        break;
                    case "P2-H2":
                        housing.PurgeType = PurgeType.LeftOpposite;
                        housing.HousingType = HousingType.Vertical;
                        housing.DrivePosition = DrivePosition.TopLeft;
                        break;
                    default:
                        errorcode = 19;
                        break;
                }
                if (errorcode != 0)
                {
                    OutputString = errorcode + ";" + string.Concat(Enumerable.Repeat("0;", 61));
                    return errorcode;
                }
                
                // The casing is square and 100 larger than the given width, while the depth band
                // uses the given width: 1250 gives 1350×1350×290, 1500 gives 1600×1600×310, and
                // 2200 gives 2300×2300×330.
                housing.CasingWidth = CasingWidth + 100;
                housing.CasingHeight = housing.CasingWidth;
                if (CasingWidth < 1300)
                    housing.CasingDepth = 290;
                else if (CasingWidth < 2200)
                    housing.CasingDepth = 310;
                else 
                    housing.CasingDepth = 330;
                
                // Each drive accepts a band of given widths: ST from 1000, VM from 600 to 2599, MM
                // from 2600, SZ up to 610, and SP and SPT from 500 to 999. A miss sets 21 but does
                // not return here; it is reported after the range checks below, and any of those
                // that also fails replaces it.
                switch (housing.DriveType)
                {
                    case DriveType.ST:
                        if (CasingWidth < 1000)
                            errorcode = 21;
                        break;
                    case DriveType.VM:
                        if (CasingWidth < 600 || CasingWidth >= 2600)
                            errorcode = 21;
                        break;
                    case DriveType.MM:
                        if (CasingWidth < 2600)
                            errorcode = 21;
                        break;
                    case DriveType.SZ:
                        if (CasingWidth > 610)
                            errorcode = 21;
                        break;
                    case DriveType.SP:
                        if (CasingWidth < 500 || CasingWidth >= 1000)
                            errorcode = 21;
                        break;
                    case DriveType.SPT:
                        if (CasingWidth < 500 || CasingWidth >= 1000)
                            errorcode = 21;
                        break;
                }
            }

            // All of these checks run, and each failing one overwrites the code, so the last
            // failure wins: width 350 with pressure 85000 returns 17, not 2. The limits themselves
            // pass, for example a volume of exactly 400 or 63000. The width range applies whether
            // or not a casing was requested.
            if (CasingWidth < 400)     errorcode =  2;
            if (CasingWidth > 3000)    errorcode =  3;
            if (ExhInVol < 400)        errorcode =  5;
            if (ExhInVol > 63000)      errorcode =  6;
            if (SupInVol < 400)        errorcode =  7;
            if (SupInVol > 63000)      errorcode =  8;
            if (ExhInTemp < -40)       errorcode =  9;
            if (ExhInTemp > 50)        errorcode = 10;
            if (SupInTemp < -40)       errorcode = 11;
            if (SupInTemp > 40)        errorcode = 12;
            if (ExhInHumRelat < 0)     errorcode = 13;
            if (ExhInHumRelat > 100)   errorcode = 14;
            if (SupInHumRelat < 0)     errorcode = 15;
            if (SupInHumRelat > 100)   errorcode = 16;
            if (AtmPressure < 90000)   errorcode = 17;
            if (AtmPressure > 102000)  errorcode = 18;
            if (errorcode != 0)
            {
                OutputString = errorcode + ";" + string.Concat(Enumerable.Repeat("0;", 61));
                return errorcode;
            }

            // The top-left position refuses ST above 1700 and every MM or SZ drive. Only the ST
            // rule needs the HasHousing guard, because an unhoused default of ST and TopLeft would
            // otherwise match it whenever the width exceeds 1700; MM and SZ can only be set when a
            // casing is requested.
            if (housing.HasHousing && housing.DriveType == DriveType.ST && CasingWidth > 1700 && housing.DrivePosition == DrivePosition.TopLeft)
                errorcode = 22;

            if (housing.DriveType == DriveType.MM && housing.DrivePosition == DrivePosition.TopLeft)
                errorcode = 22;

            if (housing.DriveType == DriveType.SZ && housing.DrivePosition == DrivePosition.TopLeft)
                errorcode = 22;

            if (errorcode != 0)
            {
                OutputString = errorcode + ";" + string.Concat(Enumerable.Repeat("0;", 61));
                return errorcode;
            }

            // The outdoor air is split in two: freshAir carries temperature, humidity and
            // pressure, and supplyFlow only the standard volume flow and pressure. extractAir
            // carries all of these in one object.
            var freshAir = new AirStateData
            {
                Temperature = ExhInTemp,
                RelHumidity = ExhInHumRelat,
                AtmPressure = AtmPressure
            };
            var supplyFlow = new AirStateData
            {
                VolumeFlowrateStandard = ExhInVol,
                AtmPressure = AtmPressure
            };

            var extractAir = new AirStateData
            {
                Temperature = SupInTemp,
                RelHumidity = SupInHumRelat,
                VolumeFlowrateStandard = SupInVol,
                AtmPressure = AtmPressure
            };

            // The price code and coefficient go in without any check; a blank coefficient arrives
            // as 0.
            var pricepassword = new PricePassword
            {
                PriceCode = PriceCode,
                PriceCoefficient = PriceCoefficient
            };

            // Every result read below comes from this one object, built only after all checks have
            // passed.
            var calculation = new Calculation(freshAir, supplyFlow, extractAir, CasingWidth, wavefoil, housing, DeltaP, pricepassword, 0.0);
            if (calculation.RotorOutputData.ErrorCode != 0)
            {
                errorcode = calculation.RotorOutputData.ErrorCode;
                OutputString = errorcode + ";" + string.Concat(Enumerable.Repeat("0;", 61));
                return errorcode;
            }
            // Doubles and enums are appended through their ToString, so numbers use the current
            // culture's decimal separator and enums appear by member name, for example a drive
            // type as 'ST'.
            var result = new StringBuilder();
            // The order of these appends is the reply layout. Callers read by position, so adding,
            // removing or reordering an Append shifts every later field and breaks the match with
            // the 62-field error reply.
            result.Append(errorcode).Append(";");
            result.Append(calculation.RotorOutputData.Nomenclature).Append(";");
            // The third field is the fixed number 1.20, not a calculated value.
            result.Append(1.20).Append(";");
            result.Append(calculation.SupplyIndoorData.AtmPressure).Append(";");
            result.Append(calculation.RotorOutputData.RotatingSpeed).Append(";");
            result.Append(calculation.SupplyOutputData.EnthalpyEfficiency).Append(";");
            result.Append(calculation.SupplyIndoorData.VolumeFlowrateStandard).Append(";");
            result.Append(calculation.ExhaustIndoorData.VolumeFlowrateStandard).Append(";");
            result.Append(calculation.SupplyOutputData.PressureDrop).Append(";");
            result.Append(calculation.ExhaustOutputData.PressureDrop).Append(";");
            result.Append(calculation.SupplyOutputData.Velocity).Append(";");
            result.Append(calculation.ExhaustOutputData.Velocity).Append(";");
            result.Append(calculation.RotorOutputData.WaveHeight).Append(";");
            result.Append(calculation.RotorOutputData.Price).Append(";");
            result.Append(calculation.SupplyOutdoorData.Temperature).Append(";");
            result.Append(calculation.ExhaustIndoorData.Temperature).Append(";");
            result.Append(calculation.SupplyOutdoorData.RelHumidity).Append(";");
            result.Append(calculation.ExhaustIndoorData.RelHumidity).Append(";");
            // Humidity ratios are multiplied by 1000 here and below, so 0.0075 is written as 7.5.
            // Enthalpies, capacities and drive power are multiplied by 0.001, so 42000 becomes 42.
            result.Append(1000.0 * calculation.SupplyOutdoorData.HumRatio).Append(";");
            result.Append(1000.0 * calculation.ExhaustIndoorData.HumRatio).Append(";");
            result.Append(0.001 * calculation.SupplyOutdoorData.Enthalpy).Append(";");
            result.Append(0.001 * calculation.ExhaustIndoorData.Enthalpy).Append(";");
            result.Append(calculation.SupplyIndoorData.Temperature).Append(";");
            result.Append(calculation.ExhaustOutdoorData.Temperature).Append(";");
            result.Append(calculation.ExhaustOutdoorData.RelHumidity).Append(";");
            result.Append(calculation.SupplyIndoorData.RelHumidity).Append(";");
            result.Append(1000.0 * calculation.SupplyIndoorData.HumRatio).Append(";");
            result.Append(1000.0 * calculation.ExhaustOutdoorData.HumRatio).Append(";");
            result.Append(calculation.SupplyOutputData.Condensation).Append(";");
            result.Append(calculation.ExhaustOutputData.Condensation).Append(";");
            result.Append(1000.0 * calculation.SupplyOutputData.MoistureRecovery).Append(";");
            result.Append(1000.0 * calculation.ExhaustOutputData.MoistureRecovery).Append(";");
            result.Append(0.001 * calculation.SupplyIndoorData.Enthalpy).Append(";");
            result.Append(0.001 * calculation.ExhaustOutdoorData.Enthalpy).Append(";");
            // Casing sizes are read from calculation.HousingData, not from the local housing
            // struct.
            result.Append(calculation.HousingData.CasingWidth).Append(";");
            result.Append(calculation.HousingData.CasingHeight).Append(";");
            result.Append(calculation.HousingData.CasingDepth).Append(";");
            result.Append(calculation.DriveInfo.DriveType).Append(";");
            result.Append(0.001 * calculation.DriveInfo.Power).Append(";");
            result.Append(calculation.RotorOutputData.Mass).Append(";");
            result.Append(0.001 * calculation.SupplyOutputData.TotalCapacity).Append(";");
            result.Append(0.001 * calculation.SupplyOutputData.SensibleCapacity).Append(";");
            result.Append(calculation.SupplyOutdoorData.VolumeFlowrateActual).Append(";");
            result.Append(calculation.ExhaustIndoorData.VolumeFlowrateActual).Append(";");
            result.Append(calculation.SupplyIndoorData.VolumeFlowrateActual).Append(";");
            result.Append(calculation.ExhaustOutdoorData.VolumeFlowrateActual).Append(";");
            result.Append(calculation.SupplyOutputData.TemperatureEfficiency).Append(";");
            result.Append(calculation.ExhaustOutputData.TemperatureEfficiency).Append(";");
            result.Append(calculation.SupplyOutputData.HumidityEfficiency).Append(";");
            result.Append(calculation.ExhaustOutputData.HumidityEfficiency).Append(";");
            result.Append(0.001 * calculation.SupplyOutputData.LatentCapacity).Append(";");
            result.Append(calculation.DriveInfo.ProtectionClass).Append(";");
            result.Append(calculation.RotorOutputData.EN13053EfficiencyClass).Append(";");
            result.Append(calculation.RotorOutputData.EN13053Efficiency).Append(";");
            result.Append(calculation.RotorOutputData.OACFwithP).Append(";");
            result.Append(calculation.RotorOutputData.OACFwithoutP).Append(";");
            result.Append(calculation.RotorOutputData.EATRwithP).Append(";");
            result.Append(calculation.RotorOutputData.EATRwithoutP).Append(";");
            result.Append(calculation.SupplyOutdoorData.MassFlowrate).Append(";");
            result.Append(calculation.ExhaustIndoorData.MassFlowrate).Append(";");
            result.Append(calculation.SupplyIndoorData.MassFlowrate).Append(";");
            result.Append(calculation.ExhaustOutdoorData.MassFlowrate).Append(";");

            OutputString = result.ToString();
            // This point is reached only when every check passed, so the return value and the
            // first field are both 0.
            return errorcode;
        }
    }
}
