/*
 * The coefficient, drive, mass and price tables that Calculation reads. The values are
 * representative engineering fits, chosen to give physically sensible results over the ranges that
 * ExportInterface accepts; they are not measured data of a particular product.
 */
namespace PriroTor
{
    /// <summary>
    /// RotorDB holds only static readonly data, so each reference stays fixed for the life of the
    /// process. The arrays they point to can still be written, though, and an element changed at
    /// run time would alter every later rating that reads the same entry. Each entry below builds
    /// its own arrays, so the equal price rows of the AL entries are separate instances.
    /// </summary>
    internal static class RotorDB
    {
        /// <summary>
        /// AL_UL, AL_SL, AL_XL, AL_L and AL_M differ only in the last TEMP_EFF coefficient, the
        /// first two PD coefficients, WaveHeight, WaveLength and FoilDensity. Every other value,
        /// the price row included, is the same. In that order, wave height rises from 1.0 to 1.6
        /// and wave length from 2.6 to 3.8, while foil density falls from 24 to 16. Over the same
        /// order, PD's first coefficient falls from 2.2 to 1.4, its second from 58 to 34, and the
        /// last TEMP_EFF term from 6 to −3.
        /// </summary>
        internal static readonly RotorDataBase AL_UL = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, 6.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { 0.0005, 0.04, 2.0, 0.0, -1.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.2, -0.4, 1.6 },
            PD = new double[] { 2.2, 58.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 12,
            WaveHeight = 1.0,
            WaveLength = 2.6,
            Thickness = 0.07,
            InternalLength = 200.0,
            FoilDensity = 24.0,
            BasicMaterial = "Aluminium",
            WheelPrice = new double[] { 222, 262, 312, 370, 438, 514, 600, 694, 798, 910, 1032, 1162, 1302, 1450, 1608, 1774, 1950, 2134, 2328, 2530, 2742, 2962, 3192, 3430, 3678, 3934, 4200 }
        };
        /// <summary>
        /// Array lengths are the same in every entry: six TEMP_EFF coefficients, five HUM_EFF, four
        /// in each EATR table and three in every other coefficient table. OACF, both EATR tables
        /// and both TEMP_EFF corrections hold the same numbers in all nine entries. A change to one
        /// of them here therefore alters only the entry it is made in, not the others.
        /// </summary>
        internal static readonly RotorDataBase AL_SL = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, 4.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { 0.0005, 0.04, 2.0, 0.0, -1.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.2, -0.4, 1.6 },
            PD = new double[] { 2.0, 50.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 12,
            WaveHeight = 1.2,
            WaveLength = 3.0,
            Thickness = 0.07,
            InternalLength = 200.0,
            FoilDensity = 22.0,
            BasicMaterial = "Aluminium",
            WheelPrice = new double[] { 222, 262, 312, 370, 438, 514, 600, 694, 798, 910, 1032, 1162, 1302, 1450, 1608, 1774, 1950, 2134, 2328, 2530, 2742, 2962, 3192, 3430, 3678, 3934, 4200 }
        };
        /// <summary>
        /// AL_XL shares its PD coefficients and wave geometry with AH_XL. The two differ in the
        /// humidity tables, rotating speed (12 against 20), thickness (0.07 against 0.08), foil
        /// density (20 against 22), the last TEMP_EFF term (2 against 1), the material text and the
        /// price row.
        /// </summary>
        internal static readonly RotorDataBase AL_XL = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, 2.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { 0.0005, 0.04, 2.0, 0.0, -1.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.2, -0.4, 1.6 },
            PD = new double[] { 1.8, 44.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 12,
            WaveHeight = 1.4,
            WaveLength = 3.4,
            Thickness = 0.07,
            InternalLength = 200.0,
            FoilDensity = 20.0,
            BasicMaterial = "Aluminium",
            WheelPrice = new double[] { 222, 262, 312, 370, 438, 514, 600, 694, 798, 910, 1032, 1162, 1302, 1450, 1608, 1774, 1950, 2134, 2328, 2530, 2742, 2962, 3192, 3430, 3678, 3934, 4200 }
        };
        /// <summary>
        /// WheelPrice holds 27 values here, as in every entry. That is the count of 100 mm steps
        /// from 400 to 3000 mm named in the price comment, and the same count as each price row at
        /// the end of the class.
        /// </summary>
        internal static readonly RotorDataBase AL_L = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, 0.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { 0.0005, 0.04, 2.0, 0.0, -1.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.2, -0.4, 1.6 },
            PD = new double[] { 1.6, 38.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 12,
            WaveHeight = 1.5,
            WaveLength = 3.6,
            Thickness = 0.07,
            InternalLength = 200.0,
            FoilDensity = 18.0,
            BasicMaterial = "Aluminium",
            WheelPrice = new double[] { 222, 262, 312, 370, 438, 514, 600, 694, 798, 910, 1032, 1162, 1302, 1450, 1608, 1774, 1950, 2134, 2328, 2530, 2742, 2962, 3192, 3430, 3678, 3934, 4200 }
        };
        /// <summary>
        /// AL_M has the lowest last TEMP_EFF term of the AL entries (−3) and the lowest PD
        /// coefficients (1.4 and 34), together with the tallest, longest wave and the lightest foil
        /// of the five.
        /// </summary>
        internal static readonly RotorDataBase AL_M = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, -3.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { 0.0005, 0.04, 2.0, 0.0, -1.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.2, -0.4, 1.6 },
            PD = new double[] { 1.4, 34.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 12,
            WaveHeight = 1.6,
            WaveLength = 3.8,
            Thickness = 0.07,
            InternalLength = 200.0,
            FoilDensity = 16.0,
            BasicMaterial = "Aluminium",
            WheelPrice = new double[] { 222, 262, 312, 370, 438, 514, 600, 694, 798, 910, 1032, 1162, 1302, 1450, 1608, 1774, 1950, 2134, 2328, 2530, 2742, 2962, 3192, 3430, 3678, 3934, 4200 }
        };
        /// <summary>
        /// AH_XL, AH_L, AZ_L, AZ_ML and AZM_L replace the AL humidity tables with a differently
        /// signed HUM_EFF and a HUM_EFF_CORRECTION_SPEED of −0.5, −2.0 and 6.0. They also turn at
        /// 20 instead of 12 and use 0.08 instead of 0.07 thickness. The AH price rows are about 1.5
        /// times the AL row: 900 against 600 at the seventh position and 6300 against 4200 at the
        /// last.
        /// </summary>
        internal static readonly RotorDataBase AH_XL = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, 1.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { -0.0000637, 0.014, -1.574, 94.17, -16.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.5, -2.0, 6.0 },
            PD = new double[] { 1.8, 44.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 20,
            WaveHeight = 1.4,
            WaveLength = 3.4,
            Thickness = 0.08,
            InternalLength = 200.0,
            FoilDensity = 22.0,
            BasicMaterial = "Aluminium, silica gel coated",
            WheelPrice = new double[] { 333, 394, 468, 556, 657, 772, 900, 1042, 1197, 1366, 1548, 1744, 1953, 2176, 2412, 2662, 2925, 3202, 3492, 3796, 4113, 4444, 4788, 5146, 5517, 5902, 6300 }
        };
        /// <summary>
        /// AH_L and AZ_L match in every value except HUM_EFF, the material text and the price row,
        /// so any difference between their ratings can come only from those three fields.
        /// </summary>
        internal static readonly RotorDataBase AH_L = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, -1.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { -0.0000637, 0.014, -1.574, 94.17, -16.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.5, -2.0, 6.0 },
            PD = new double[] { 1.6, 38.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 20,
            WaveHeight = 1.5,
            WaveLength = 3.6,
            Thickness = 0.08,
            InternalLength = 200.0,
            FoilDensity = 20.0,
            BasicMaterial = "Aluminium, silica gel coated",
            WheelPrice = new double[] { 333, 394, 468, 556, 657, 772, 900, 1042, 1197, 1366, 1548, 1744, 1953, 2176, 2412, 2662, 2925, 3202, 3492, 3796, 4113, 4444, 4788, 5146, 5517, 5902, 6300 }
        };
        /// <summary>
        /// The AZ price rows are about 1.6 times the AL row: 960 against 600 at the seventh
        /// position and 6720 against 4200 at the last.
        /// </summary>
        internal static readonly RotorDataBase AZ_L = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, -1.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { -0.00005, 0.012, -1.3, 92.0, -13.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.5, -2.0, 6.0 },
            PD = new double[] { 1.6, 38.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 20,
            WaveHeight = 1.5,
            WaveLength = 3.6,
            Thickness = 0.08,
            InternalLength = 200.0,
            FoilDensity = 20.0,
            BasicMaterial = "Aluminium, 4Å molecular sieve coated",
            WheelPrice = new double[] { 355, 420, 499, 593, 701, 823, 960, 1111, 1277, 1457, 1651, 1860, 2083, 2321, 2573, 2839, 3120, 3415, 3725, 4049, 4387, 4740, 5107, 5489, 5885, 6295, 6720 }
        };
        /// <summary>
        /// AZ_ML has a taller, longer wave (1.7 by 4.0) and lighter foil (17) than AZ_L, with lower
        /// PD coefficients (1.2 and 32). Its last TEMP_EFF term, −6, is the lowest of all nine
        /// entries.
        /// </summary>
        internal static readonly RotorDataBase AZ_ML = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, -6.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { -0.00005, 0.012, -1.3, 92.0, -13.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.5, -2.0, 6.0 },
            PD = new double[] { 1.2, 32.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 20,
            WaveHeight = 1.7,
            WaveLength = 4.0,
            Thickness = 0.08,
            InternalLength = 200.0,
            FoilDensity = 17.0,
            BasicMaterial = "Aluminium, 4Å molecular sieve coated",
            WheelPrice = new double[] { 355, 420, 499, 593, 701, 823, 960, 1111, 1277, 1457, 1651, 1860, 2083, 2321, 2573, 2839, 3120, 3415, 3725, 4049, 4387, 4740, 5107, 5489, 5885, 6295, 6720 }
        };
        /// <summary>
        /// AZM_L keeps AH_L's wave geometry, PD and speed, but with foil density 19, a last
        /// TEMP_EFF term of −2 and its own HUM_EFF. Its price row is about 1.3 times the AL row:
        /// 780 against 600 at the seventh position and 5460 against 4200 at the last.
        /// </summary>
        internal static readonly RotorDataBase AZM_L = new RotorDataBase
        {
            TEMP_EFF = new double[] { 0.001, -0.02, 0.3, -5.0, 88.0, -2.0 },
            TEMP_EFF_CORRECTION1 = new double[] { -4.0, -2.0, 6.0 },
            TEMP_EFF_CORRECTION2 = new double[] { 3.0, 6.0, -9.0 },
            HUM_EFF = new double[] { -0.00004, 0.009, -1.1, 80.0, -22.0 },
            HUM_EFF_CORRECTION_SPEED = new double[] { -0.5, -2.0, 6.0 },
            PD = new double[] { 1.6, 38.0, 0.0 },
            OACF = new double[] { 5e-7, 2.5e-4, 1.0 },
            EATR_NOPURGE = new double[] { 1e-8, -1e-5, 0.012, 0.5 },
            EATR_PURGE = new double[] { 5e-9, -5e-6, 0.004, 0.2 },
            RotatingSpeed = 20,
            WaveHeight = 1.5,
            WaveLength = 3.6,
            Thickness = 0.08,
            InternalLength = 200.0,
            FoilDensity = 19.0,
            BasicMaterial = "Aluminium, hygroscopic coated",
            WheelPrice = new double[] { 289, 341, 406, 482, 569, 669, 780, 903, 1037, 1184, 1342, 1511, 1693, 1886, 2090, 2307, 2535, 2775, 3026, 3290, 3565, 3851, 4150, 4460, 4781, 5115, 5460 }
        };

        /// <summary>
        /// Drive entries, with inclusive diameter bands in mm, mass in kg and power in W.
        /// </summary>
        internal static readonly DriveInfo[] ST = { new DriveInfo { MinDiameter = 1000, MaxDiameter = 1700, DriveType = DriveType.ST, Mass = 8.0, Power = 90.0, ProtectionClass = "IP55" }, new DriveInfo { MinDiameter = 1701, MaxDiameter = 2400, DriveType = DriveType.ST, Mass = 11.0, Power = 180.0, ProtectionClass = "IP55" }, new DriveInfo { MinDiameter = 2401, MaxDiameter = 3000, DriveType = DriveType.ST, Mass = 14.0, Power = 370.0, ProtectionClass = "IP55" } };
        /// <summary>
        /// VM's two bands, 600–1200 and 1201–2599 mm, meet MM's single band at 2600, so VM and MM
        /// together span 600 to 3000 mm without overlap. ST's three bands likewise span 1000 to
        /// 3000 mm, with power rising 90, 180 and 370 W. A 1700 mm wheel falls in ST's first band
        /// and a 1701 mm wheel in its second, so whole-millimetre diameters leave no gap.
        /// </summary>
        internal static readonly DriveInfo[] VM = { new DriveInfo { MinDiameter = 600, MaxDiameter = 1200, DriveType = DriveType.VM, Mass = 4.0, Power = 40.0, ProtectionClass = "IP54" }, new DriveInfo { MinDiameter = 1201, MaxDiameter = 2599, DriveType = DriveType.VM, Mass = 6.0, Power = 90.0, ProtectionClass = "IP54" } };
        /// <summary>
        /// MM and SZ are single entries rather than arrays, so there is no list to search for them.
        /// Giving either one a second band would mean changing the field's type.
        /// </summary>
        internal static readonly DriveInfo MM = new DriveInfo { MinDiameter = 2600, MaxDiameter = 3000, DriveType = DriveType.MM, Mass = 9.0, Power = 250.0, ProtectionClass = "IP54" };
        /// <summary>
        /// SZ's band (400–610 mm) reaches into VM's first band, and SP and SPT (500–999 mm) overlap
        /// both SZ and VM, so one diameter can lie in the bands of several drive types. An 800 mm
        /// wheel, for example, lies in VM, SP and SPT but in no ST band.
        /// </summary>
        internal static readonly DriveInfo SZ = new DriveInfo { MinDiameter = 400, MaxDiameter = 610, DriveType = DriveType.SZ, Mass = 3.0, Power = 25.0, ProtectionClass = "IP54" };
        /// <summary>
        /// SP and SPT share the band 500–999 mm and a power of 40 W. Apart from their drive type,
        /// they differ only in mass: 3.5 against 4.0 kg.
        /// </summary>
        internal static readonly DriveInfo[] SP = { new DriveInfo { MinDiameter = 500, MaxDiameter = 999, DriveType = DriveType.SP, Mass = 3.5, Power = 40.0, ProtectionClass = "IP54" } };
        internal static readonly DriveInfo[] SPT = { new DriveInfo { MinDiameter = 500, MaxDiameter = 999, DriveType = DriveType.SPT, Mass = 4.0, Power = 40.0, ProtectionClass = "IP54" } };

        /// <summary>
        /// Casing mass in kg as quadratics in the panel area in m², below and above 3.32 m²; the
        /// hub and purge elements as a quadratic in the diameter in mm.
        /// </summary>
        internal static readonly double[] korpusoMazoSvoris = { 0.5, 14.0, 8.0 };
        internal static readonly double[] korpusoDidelioSvoris = { 0.3, 16.0, 3.6 };
        internal static readonly double[] elementuSvoris = { 4e-6, 0.004, 1.0 };
        /// <summary>
        /// Standard air density, kg/m³.
        /// </summary>
        internal const double density_standart = 1.2;

        /// <summary>
        /// Prices for diameters 400 to 3000 mm in 100 mm steps; Casing_price is a cubic in the casing
        /// area in mm².
        /// </summary>
        internal static readonly double[] Dirzas_price = { 32, 35, 38, 41, 44, 47, 50, 53, 56, 59, 62, 65, 68, 71, 74, 77, 80, 83, 86, 89, 92, 95, 98, 101, 104, 107, 110 };
        /// <summary>
        /// Each price row from Dirzas_price to Purge_price has 27 values and rises by a fixed step.
        /// The steps are 3 for Dirzas_price and SZ_price, 5 for ST_price and Purge_price, 4 for
        /// VM_price and SPT_price, and 6 for MM_price. SP_price alone steps by 3 or by 4.
        /// </summary>
        internal static readonly double[] ST_price = { 280, 285, 290, 295, 300, 305, 310, 315, 320, 325, 330, 335, 340, 345, 350, 355, 360, 365, 370, 375, 380, 385, 390, 395, 400, 405, 410 };
        /// <summary>
        /// Each drive price row has a value for every position, even where the drive has no band.
        /// ST_price, for instance, has values for diameters below 1000 mm, where no ST band starts.
        /// These rows alone therefore do not show which diameters a drive covers; the bands above
        /// do.
        /// </summary>
        internal static readonly double[] VM_price = { 196, 200, 204, 208, 212, 216, 220, 224, 228, 232, 236, 240, 244, 248, 252, 256, 260, 264, 268, 272, 276, 280, 284, 288, 292, 296, 300 };
        internal static readonly double[] MM_price = { 444, 450, 456, 462, 468, 474, 480, 486, 492, 498, 504, 510, 516, 522, 528, 534, 540, 546, 552, 558, 564, 570, 576, 582, 588, 594, 600 };
        internal static readonly double[] SZ_price = { 132, 135, 138, 141, 144, 147, 150, 153, 156, 159, 162, 165, 168, 171, 174, 177, 180, 183, 186, 189, 192, 195, 198, 201, 204, 207, 210 };
        internal static readonly double[] SP_price = { 154, 158, 161, 164, 168, 172, 175, 178, 182, 186, 189, 192, 196, 200, 203, 206, 210, 214, 217, 220, 224, 228, 231, 234, 238, 242, 245 };
        internal static readonly double[] SPT_price = { 186, 190, 194, 198, 202, 206, 210, 214, 218, 222, 226, 230, 234, 238, 242, 246, 250, 254, 258, 262, 266, 270, 274, 278, 282, 286, 290 };
        internal static readonly double[] Purge_price = { 60, 65, 70, 75, 80, 85, 90, 95, 100, 105, 110, 115, 120, 125, 130, 135, 140, 145, 150, 155, 160, 165, 170, 175, 180, 185, 190 };
        /// <summary>
        /// Areas in mm² run large: 1100 × 1100 mm is 1.21e6 mm². Two of these coefficients are as
        /// small as 1e-20 and −1e-13, a scale that matches areas of that size, so changing the area
        /// unit means rescaling the coefficients.
        /// </summary>
        internal static readonly double[] Casing_price = { 1e-20, -1e-13, 1.2e-4, 150.0 };
    }
}
