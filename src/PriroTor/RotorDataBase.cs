/*
 * Holds one wheel type's coefficient arrays and build dimensions as plain settable state. Nothing
 * here computes anything or checks values, so callers fill the properties and later read them back
 * for rating. The array properties hand out and store the caller's own array reference rather than
 * a copy. Editing an array read from one instance therefore changes that instance's data as well.
 */
namespace PriroTor
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly, unlike the public
    /// structs beside it. Being a class, every holder of a reference sees the same values.
    /// </summary>
    class RotorDataBase
    {
        /// <summary>
        /// No coefficient array has a fixed length or a null check here. One that is never set
        /// stays null, so readers must test it before indexing.
        /// </summary>
        double[] tEMP_EFF;
        double[] tEMP_EFF_CORRECTION1;
        double[] tEMP_EFF_CORRECTION2;
        double[] hUM_EFF;
        double[] hUM_EFF_CORRECTION_SPEED;
        double[] pD;
        double[] oACF;
        double[] eATR_PURGE;
        double[] eATR_NOPURGE;
        /// <summary>
        /// Speed is an int, so any fractional speed is lost before it can be stored here.
        /// </summary>
        int rotatingSpeed;
        double waveHeight;
        double foilDensity;
        /// <summary>
        /// Unlike the scalar build dimensions around it, price is held as an array of values.
        /// </summary>
        double[] wheelPrice;
        double waveLength;
        double thickness;
        double internalLength;
        string basicMaterial;

        /// <summary>
        /// Température, 0.249ST²+26.925ST+1283
        /// </summary>
        public double[] TEMP_EFF
        {
            // Returns the stored reference itself, so element writes made through it persist in
            // this object.
            get { return tEMP_EFF; }
            set { tEMP_EFF = value; }
        }
        /// <summary>
        /// Correction facteur température
        /// </summary>
        public double[] TEMP_EFF_CORRECTION1
        {
            get { return tEMP_EFF_CORRECTION1; }
            set { tEMP_EFF_CORRECTION1 = value; }
        }
        /// <summary>
        /// Correction facteur température
        /// </summary>
        public double[] TEMP_EFF_CORRECTION2
        {
            get { return tEMP_EFF_CORRECTION2; }
            set { tEMP_EFF_CORRECTION2 = value; }
        }
        /// <summary>
        /// Humidité, -0.0000637HR³+0.014HR²-1.574HR+94.17
        /// </summary>
        public double[] HUM_EFF
        {
            get { return hUM_EFF; }
            set { hUM_EFF = value; }
        }
        /// <summary>
        /// Correction du facteur humidité
        /// </summary>
        public double[] HUM_EFF_CORRECTION_SPEED
        {
            get { return hUM_EFF_CORRECTION_SPEED; }
            set { hUM_EFF_CORRECTION_SPEED = value; }
        }
        /// <summary>
        /// Perte de charge
        /// </summary>
        public double[] PD
        {
            get { return pD; }
            set { pD = value; }
        }
        /// <summary>
        /// EATR is kept as two arrays, one with purge and one without, so a caller picks the set
        /// that matches the purge option.
        /// </summary>
        public double[] OACF
        {
            get { return oACF; }
            set { oACF = value; }
        }
        public double[] EATR_PURGE
        {
            get { return eATR_PURGE; }
            set { eATR_PURGE = value; }
        }
        public double[] EATR_NOPURGE
        {
            get { return eATR_NOPURGE; }
            set { eATR_NOPURGE = value; }
        }
        public int RotatingSpeed
        {
            get { return rotatingSpeed; }
            set { rotatingSpeed = value; }
        }
        public double WaveHeight
        {
            get { return waveHeight; }
            set { waveHeight = value; }
        }
        public double FoilDensity
        {
            get { return foilDensity; }
            set { foilDensity = value; }
        }
        public double[] WheelPrice
        {
            get { return wheelPrice; }
            set { wheelPrice = value; }
        }
        public double WaveLength
        {
            get { return waveLength; }
            set { waveLength = value; }
        }
        public double Thickness
        {
            get { return thickness; }
            set { thickness = value; }
        }
        public double InternalLength
        {
            get { return internalLength; }
            set { internalLength = value; }
        }
        public string BasicMaterial
        {
            get { return basicMaterial; }
            set { basicMaterial = value; }
        }
    }
}
