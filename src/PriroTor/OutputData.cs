/*
 * Collects the results of one calculation as a value type: velocity, pressure drop, efficiencies,
 * capacities, moisture recovery and condensation. Each copy is independent, and any member left
 * unset reads as zero.
 */
namespace PriroTor
{
    public struct OutputData
    {
        double velocity;
        double pressureDrop;
        /// <summary>
        /// Efficiencies are percentages, so 75 % is stored as 75, not 0.75.
        /// </summary>
        double temperatureEfficiency;
        double humidityEfficiency;
        /// <summary>
        /// Enthalpy efficiency, moisture recovery and condensation are public fields, while the
        /// rest sit behind properties. Neither form checks or converts what it stores.
        /// </summary>
        public double EnthalpyEfficiency;
        double totalCapacity;
        /// <summary>
        /// Nothing here ties total capacity to the sum of sensible and latent capacity; each is set
        /// on its own.
        /// </summary>
        double sensibleCapacity;
        double latentCapacity;
        public double MoistureRecovery;
        public double Condensation;

        public double Velocity
        {
            get { return velocity; }
            set { velocity = value; }
        }
        /// <summary>
        /// units: Pa
        /// </summary>
        public double PressureDrop
        {
            get { return pressureDrop; }
            set { pressureDrop = value; }
        }
        /// <summary>
        /// units: %
        /// </summary>
        public double TemperatureEfficiency
        {
            get { return temperatureEfficiency; }
            set { temperatureEfficiency = value; }
        }
        /// <summary>
        /// units: %
        /// </summary>
        public double HumidityEfficiency
        {
            get { return humidityEfficiency; }
            set { humidityEfficiency = value; }
        }
        /// <summary>
        /// units: W
        /// </summary>
        public double TotalCapacity
        {
            get { return totalCapacity; }
            set { totalCapacity = value; }
        }
        public double SensibleCapacity
        {
            get { return sensibleCapacity; }
            set { sensibleCapacity = value; }
        }
        public double LatentCapacity
        {
            get { return latentCapacity; }
            set { latentCapacity = value; }
        }
    }
}
