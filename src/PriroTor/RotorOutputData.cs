/*
 * Carries one selected wheel's results as a value type: error code and name, the OACF and EATR
 * figures, the EN13053 rating, build data, mass and price. OACF and EATR each come in plain,
 * with-pressure-drop and without-pressure-drop forms. The build members repeat the names in
 * RotorDataBase as public fields, so a result holds its own copy apart from the coefficient
 * holder.
 */
namespace PriroTor
{
    public struct RotorOutputData
    {
        /// <summary>
        /// A default instance has error code 0 and null strings, since struct members start at zero
        /// or null.
        /// </summary>
        int errorCode;
        string nomenclature;
        public FactoringStatus status;
        double oACF;
        /// <summary>
        /// Coefficient global d'Auto-balancement hygrothermique avec perte de charge
        /// </summary>
        double oACFwithP;
        /// <summary>
        /// Coefficient global d'Auto-balancement hygrothermique sans perte de charge
        /// </summary>
        double oACFwithoutP;
        /// <summary>
        /// The plain EATR and OACF sit beside their with- and without-pressure-drop forms. Each
        /// value is set on its own, and nothing keeps them in step.
        /// </summary>
        double eATR;
        /// <summary>
        /// Taux de balayage réel ventilateur avec perte de charge
        /// </summary>
        double eATRwithP;
        /// <summary>
        /// Taux de balayage réel ventilateur sans perte de charge
        /// </summary>
        double eATRwithoutP;
        /// <summary>
        /// selon EN13053, valeur entière de 0 à 4
        /// </summary>
        public double EN13053Efficiency;
        /// <summary>
        /// E1 à E4
        /// </summary>
        public string EN13053EfficiencyClass;
        /// <summary>
        /// This field is exposed through the property named dp2211. Diameter and Mass stay bare
        /// fields with no units given.
        /// </summary>
        int dp2211Value;
        public double Diameter;
        double price;
        public int RotatingSpeed;
        public double WaveHeight;
        public double WaveLength;
        public double Thickness;
        public double InternalLength;
        public string BasicMaterial;
        public double Mass;

        public int ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }
        public string Nomenclature
        {
            get { return nomenclature; }
            set { nomenclature = value; }
        }
        public double OACF
        {
            get { return oACF; }
            set { oACF = value; }
        }
        public double OACFwithP
        {
            get { return oACFwithP; }
            set { oACFwithP = value; }
        }
        public double OACFwithoutP
        {
            get { return oACFwithoutP; }
            set { oACFwithoutP = value; }
        }
        public double EATR
        {
            get { return eATR; }
            set { eATR = value; }
        }
        public double EATRwithP
        {
            get { return eATRwithP; }
            set { eATRwithP = value; }
        }
        public double EATRwithoutP
        {
            get { return eATRwithoutP; }
            set { eATRwithoutP = value; }
        }
        /// <summary>
        /// The property name keeps the field's lower-case spelling instead of the capitalised style
        /// of its neighbours, so callers write result.dp2211.
        /// </summary>
        public int dp2211
        {
            get { return dp2211Value; }
            set { dp2211Value = value; }
        }
        public double Price
        {
            get { return price; }
            set { price = value; }
        }
    }
}
