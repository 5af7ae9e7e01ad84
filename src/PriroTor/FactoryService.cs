/*
 * Declares the option sets and small value structs that describe a rotor: flow units, production
 * status, wave height, foil material, casing orientation, drive model, purge side and drive
 * position. Structs bundle wave with foil, drive details, casing choices and price data.
 * Description attributes hold the display text for each option. Member order matters because a
 * default value takes the first member: default HousingData is Horizontal, NoPurge, TopLeft with
 * drive ST.
 */
using System.ComponentModel;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace PriroTor
{
    public enum FlowrateDimension
    {
        [Description("m³/h")]
        m3_per_h,
        [Description("kg/h")]
        kg_per_h
    }

    public enum FactoringStatus
    {
        IsProduced,
        IsPlanning,
        IsStopped,
        NoSuchWave
    }

    /// <summary>
    /// CalcRotor maps its text codes to these members by name, so reordering members changes only
    /// their integer values and which member is the default.
    /// </summary>
    public enum WaveType
    {
        [Description("UL (ultra low)")]
        UL,
        [Description("SL (super low)")]
        SL,
        [Description("XL (extra low)")]
        XL,
        [Description("L (low)")]
        L,
        [Description("M (medium)")]
        M,
        [Description("ML (1.7 mm)")]
        ML
    }

    public enum FoilType
    {
        [Description("AL (Condensation)")]
        AL,
        [Description("AH (Sorption silicagel)")]
        AH,
        [Description("AZ (Sorption 4Å molecular sieve)")]
        AZ,
        [Description("AZM (Hygroscopic)")]
        AZM
    }

    public struct WaveFoil
    {
        public WaveType WaveType;
        public FoilType FoilType;
    }

    public enum HousingType
    {
        [Description("Horizontal")]
        Horizontal,
        [Description("Vertical")]
        Vertical
    }

    public enum DriveType
    {
        [Description("ST")]
        ST,
        [Description("VM")]
        VM,
        [Description("MM")]
        MM,
        [Description("SZ")]
        SZ,
        [Description("SP")]
        SP,
        [Description("SPT")]
        SPT
    };

    /// <summary>
    /// Diameter limits and mass are internal to the assembly; only the drive type, power and
    /// protection class are public.
    /// </summary>
    public struct DriveInfo
    {
        internal int MinDiameter;
        internal int MaxDiameter;
        public DriveType DriveType;
        internal double Mass;
        public double Power;
        public string ProtectionClass;
    }

    public enum PurgeType
    {
        [Description("No purge")]
        NoPurge,
        [Description("On the right in front of")]
        RightFront,
        [Description("On the left in front of")]
        LeftFront,
        [Description("On the opposite side from the right")]
        RightOpposite,
        [Description("On the opposite side from the left")]
        LeftOpposite
    }

    public enum DrivePosition
    {
        [Description("On the left top")]
        TopLeft,
        [Description("On the left bottom")]
        BottomLeft
    }

    public struct HousingData
    {
        public bool HasHousing;
        public HousingType HousingType;
        public PurgeType PurgeType;
        public DrivePosition DrivePosition;
        public DriveType DriveType;
        /// <summary>
        /// CalcRotor stores the outer size here, 100 more than the width it was given, and sets
        /// CasingHeight to the same value.
        /// </summary>
        public int CasingWidth;
        public int CasingHeight;
        public int CasingDepth;
    }

    public struct PricePassword
    {
        public string PriceCode;
        public double PriceCoefficient;
    }
}
