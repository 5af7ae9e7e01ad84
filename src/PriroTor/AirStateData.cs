/*
 * Describes one air stream's state as a value type, mixing public fields with property-wrapped
 * ones. Copies are independent, so changing a copy leaves the original unchanged.
 */
namespace PriroTor
{
    public struct AirStateData
    {
        double volumeFlowrateStandard;
        double volumeFlowrateActual;
        /// <summary>
        /// Mass flow, enthalpy, density and pressure are bare fields, with no units given.
        /// </summary>
        public double MassFlowrate;
        double temperature;
        /// <summary>
        /// Relative humidity is a percentage, so 50 % is stored as 50, not 0.5.
        /// </summary>
        double relHumidity;
        /// <summary>
        /// Humidity ratio is in grams per kilogram, so 8 g/kg is stored as 8, not 0.008.
        /// </summary>
        double humRatio;
        public double Enthalpy;
        public double Density;
        public double AtmPressure;
        /// <summary>
        /// units: m³/h
        /// </summary>
        public double VolumeFlowrateStandard
        {
            get { return volumeFlowrateStandard; }
            set { volumeFlowrateStandard = value; }
        }
        public double VolumeFlowrateActual
        {
            get { return volumeFlowrateActual; }
            set { volumeFlowrateActual = value; }
        }
        /// <summary>
        /// units: °C
        /// </summary>
        public double Temperature
        {
            get { return temperature; }
            set { temperature = value; }
        }
        /// <summary>
        /// units: %
        /// </summary>
        public double RelHumidity
        {
            get { return relHumidity; }
            set { relHumidity = value; }
        }
        /// <summary>
        /// units: gvapor/kgdryair
        /// </summary>
        public double HumRatio
        {
            get { return humRatio; }
            set { humRatio = value; }
        }
    }
}
