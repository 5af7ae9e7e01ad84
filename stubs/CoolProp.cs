/*
 * Stand-in for the CoolProp library's HAPropsSI, whose native library no registry serves. It covers
 * moist air only: temperature T (K) and pressure P (Pa) with relative humidity R (0 to 1) or
 * humidity ratio W (kg water per kg dry air) in; W, R, H and Hda (J per kg dry air), cp (J/(kg·K)
 * per kg dry air) and Vha (m³ per kg humid air) out. It treats moist air as an ideal-gas mixture
 * and takes the saturation pressure from the Hyland-Wexler correlations, over ice below 0 °C.
 */
using System;

public class CoolProp
{
    const double MolarMassRatio = 0.621945;
    const double DryAirGasConstant = 287.042;

    /// <summary>
    /// The three inputs may come in any order; one of them must be T, one P and one R or W.
    /// </summary>
    public static double HAPropsSI(string Output, string Name1, double Prop1, string Name2, double Prop2, string Name3, double Prop3)
    {
        double t = double.NaN, p = double.NaN, r = double.NaN, w = double.NaN;
        string[] names = { Name1, Name2, Name3 };
        double[] values = { Prop1, Prop2, Prop3 };
        for (int i = 0; i < 3; i++)
        {
            switch (names[i])
            {
                case "T": t = values[i]; break;
                case "P": p = values[i]; break;
                case "R": r = values[i]; break;
                case "W": w = values[i]; break;
                default: throw new ArgumentException("Unsupported input: " + names[i]);
            }
        }
        if (double.IsNaN(t) || double.IsNaN(p) || (double.IsNaN(r) && double.IsNaN(w)))
            throw new ArgumentException("Inputs must be T, P and one of R or W");
        double saturation = SaturationPressure(t);
        if (double.IsNaN(w))
            w = MolarMassRatio * r * saturation / (p - r * saturation);
        double celsius = t - 273.15;
        switch (Output)
        {
            case "W":
                return w;
            case "R":
                return p * w / (MolarMassRatio + w) / saturation;
            case "H":
            case "Hda":
                return 1006.0 * celsius + w * (2501000.0 + 1860.0 * celsius);
            case "cp":
                return 1006.0 + 1860.0 * w;
            case "Vha":
                return DryAirGasConstant * t * (1.0 + w / MolarMassRatio) / p / (1.0 + w);
            default:
                throw new ArgumentException("Unsupported output: " + Output);
        }
    }

    /// <summary>
    /// Saturation pressure of water vapour in Pa at t kelvin, over ice below 273.15 K.
    /// </summary>
    static double SaturationPressure(double t)
    {
        if (t < 273.15)
            return Math.Exp(-5674.5359 / t + 6.3925247 - 9.677843e-3 * t + 6.2215701e-7 * t * t + 2.0747825e-9 * Math.Pow(t, 3) - 9.484024e-13 * Math.Pow(t, 4) + 4.1635019 * Math.Log(t));
        return Math.Exp(-5800.2206 / t + 1.3914993 - 4.8640239e-2 * t + 4.1764768e-5 * t * t - 1.4452093e-8 * Math.Pow(t, 3) + 6.5459673 * Math.Log(t));
    }
}
