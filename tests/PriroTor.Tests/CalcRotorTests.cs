/*
 * Rates wheels end to end through the public string interface. Each fact builds a 16-field input
 * from the example string, rewriting fields by index through With where needed. Rate passes the
 * input to ExportInterface.CalcRotor, checks the return code, then splits the reply on semicolons,
 * and D reads single numeric fields from it. Most checks compare fields within one reply or across
 * two, or test a range, rather than fixed figures. One fact builds a Calculation directly, using
 * the same air state for all three streams.
 */
using System.Linq;
using PriroTor;
using Xunit;

namespace PriroTor.Tests
{
    /// <summary>
    /// Rates wheels through ExportInterface.CalcRotor and Calculation as a caller does. Reply
    /// fields by position: 1 nomenclature, 13 price, 14/15 outdoor/extract inlet temperature, 18
    /// outdoor inlet humidity ratio, 22 supply leaving temperature, 26 supply leaving humidity
    /// ratio, 36 casing depth, 37 drive type, 39 mass, 46/47 supply/exhaust temperature efficiency,
    /// 48/49 humidity efficiencies, 51 protection class, 52/53 EN 13053 class and figure, 54 OACF
    /// with purge, 58 outdoor intake mass flow, 60 supply mass flow.
    /// </summary>
    public class CalcRotorTests
    {
        /// <summary>
        /// Field indices run from 0 to 15. For example, With("3=1250", "12=ST") turns this string
        /// into N;;1;1250;L;5000;-5;80;5000;22;40;PN-A1;ST;1;101325;200.
        /// </summary>
        const string Example = "N;;1;1000;L;5000;-5;80;5000;22;40;PN-A1;VM;1;101325;200";

        /// <summary>
        /// The example input with some fields replaced, each change written as "index=value".
        /// </summary>
        static string With(params string[] changes)
        {
            string[] fields = Example.Split(';');
            foreach (string change in changes)
            {
                // Splitting on '=' keeps only the text before any second '=', and an index outside
                // 0 to 15 throws. A value that holds ';' would add fields once the parts are
                // joined.
                string[] pair = change.Split('=');
                fields[int.Parse(pair[0])] = pair[1];
            }
            return string.Join(";", fields);
        }

        static string[] Rate(string input, int expectedCode = 0)
        {
            string output = null;
            // The code is asserted before the reply is split, so a wrong code fails here, naming
            // the code, rather than later on some field.
            Assert.Equal(expectedCode, ExportInterface.CalcRotor(input, ref output));
            return output.Split(';');
        }

        /// <summary>
        /// double.Parse uses the current culture, so these reads assume the reply's number format
        /// is one that culture accepts.
        /// </summary>
        static double D(string[] reply, int field) => double.Parse(reply[field]);

        [Fact]
        public void ExampleRatesHousedWheel()
        {
            string[] reply = Rate(Example);
            // 63 parts with an empty last one means the reply is 62 values, code first, each
            // followed by ';'.
            Assert.Equal(63, reply.Length);
            Assert.Equal("", reply[62]);
            Assert.Equal("RR-AL-1000-L-O-S(1100x1100x290)-PN-A1-VM", reply[1]);
        }

        [Fact]
        public void UnhousedWheelHasNoLeakage()
        {
            string[] reply = Rate(With("13=0"));
            Assert.Equal("RR-AL-1000-L-O-N", reply[1]);
            // With no housing, the supply leaving temperature must lie between the outdoor −5 and
            // the extract 22 inputs, and the supply mass flow must equal the outdoor intake.
            Assert.InRange(D(reply, 22), -5.0, 22.0);
            Assert.Equal(D(reply, 60), D(reply, 58));
        }

        [Fact]
        public void HousedWheelWithPurgeTakesDriveAndLeakage()
        {
            string[] reply = Rate(With("3=1250", "11=P2-A1", "12=ST"));
            Assert.Equal("RR-AL-1250-L-O-S(1350x1350x290)-P2-A1-ST", reply[1]);
            Assert.Equal("ST", reply[37]);
            Assert.Equal("IP55", reply[51]);
            // The outdoor intake equals supply mass flow times field 54 to six decimal places.
            // Because the intake is also larger, field 54 exceeds 1 here.
            Assert.Equal(D(reply, 60) * D(reply, 54), D(reply, 58), 6);
            Assert.True(D(reply, 58) > D(reply, 60));
            Assert.True(D(reply, 39) > D(Rate(With("3=1250", "13=0")), 39));
        }

        [Fact]
        public void RefusedInputRepliesWithCodeAndZeros()
        {
            string output = null;
            Assert.Equal(1, ExportInterface.CalcRotor(With("0=X"), ref output));
            // A refused input still gives 62 values, each followed by ';': the code, then 61
            // zeros.
            Assert.Equal("1;" + string.Concat(Enumerable.Repeat("0;", 61)), output);
        }

        [Fact]
        public void CalculationWithoutCoveringDriveStopsAtError20()
        {
            var air = new AirStateData { Temperature = 20, RelHumidity = 50, VolumeFlowrateStandard = 3000, AtmPressure = 101325 };
            var housing = new HousingData { HasHousing = true, DriveType = DriveType.ST };
            // 800 mm lies in no ST band, since those start at 1000 mm. The object is still built,
            // and the asserts show that error 20 leaves the later outputs unset.
            var calculation = new Calculation(air, air, air, 800, new WaveFoil { FoilType = FoilType.AL, WaveType = WaveType.L }, housing, 200, default(PricePassword));
            Assert.Equal(20, calculation.RotorOutputData.ErrorCode);
            Assert.Null(calculation.RotorOutputData.Nomenclature);
            Assert.Equal(0.0, calculation.SupplyOutputData.TemperatureEfficiency);
        }

        [Fact]
        public void PriceStaysZeroForAGivenCode()
        {
            Assert.Equal("0", Rate(With("1=ABC123", "2=2"))[13]);
        }

        [Theory]
        [InlineData(4, "4=Q")]
        [InlineData(4, "0=H", "4=UL")]
        [InlineData(4, "0=M", "4=UL")]
        [InlineData(20, "11=XX", "12=QQ")]
        [InlineData(19, "11=XX")]
        [InlineData(21, "12=ST", "3=800")]
        [InlineData(17, "3=350", "14=85000")]
        [InlineData(22, "3=1800", "11=PN-A2", "12=ST")]
        [InlineData(22, "3=2700", "11=P2-A2", "12=MM")]
        public void RefusalsFollowTheirOrder(int code, params string[] changes)
        {
            // Pairs show which refusal wins when several apply. Changing fields 11 and 12 together
            // gives 20, while changing 11 alone gives 19, so the case behind 20 is reported first.
            Assert.Equal(code.ToString(), Rate(With(changes), code)[0]);
        }

        [Fact]
        public void CommaAndPointReadAlike()
        {
            string[] reply = Rate(With("9=21,5"));
            Assert.Equal(21.5, D(reply, 15));
            // The comma form must give the same reply, field by field, as the point form.
            Assert.Equal(Rate(With("9=21.5")), reply);
        }

        [Theory]
        [InlineData("1250", "290")]
        [InlineData("1500", "310")]
        [InlineData("2200", "330")]
        public void CasingDepthStepsWithWidth(string width, string depth)
        {
            Assert.Equal(depth, Rate(With("3=" + width, "12=ST"))[36]);
        }

        [Fact]
        public void SmallerStreamGainsEfficiency()
        {
            string[] balanced = Rate(Example);
            string[] unbalanced = Rate(With("8=4000"));
            // Equal flows of 5000 give equal efficiencies in fields 46 and 47. Cutting field 8 to
            // 4000 raises field 47 above field 46 and lowers field 46 below its balanced value.
            Assert.Equal(D(balanced, 46), D(balanced, 47));
            Assert.True(D(unbalanced, 47) > D(unbalanced, 46));
            Assert.True(D(unbalanced, 46) < D(balanced, 46));
        }

        [Fact]
        public void CondensationFoilTransfersNoMoistureFromWarmerOutdoorAir()
        {
            // Here the outdoor air, at 30, is warmer than the extract at 20. With field 0 at N, no
            // moisture moves on either side. With field 0 at H, the supply leaves with a higher
            // humidity ratio than the outdoor inlet.
            string[] condensation = Rate(With("6=30", "7=20", "10=60"));
            Assert.Equal(0.0, D(condensation, 48));
            Assert.Equal(0.0, D(condensation, 49));
            string[] sorption = Rate(With("0=H", "6=30", "7=20", "10=60"));
            Assert.True(D(sorption, 48) > 0.0);
            Assert.True(D(sorption, 26) > D(sorption, 18));
        }

        [Fact]
        public void VerticalPurgeCodeNamesLayoutAndDrivePosition()
        {
            Assert.EndsWith("-P2-G1-VM", Rate(With("11=P2-G1"))[1]);
        }

        [Theory]
        [InlineData("5000", "H2", 64.0, 71.0)]
        [InlineData("1500", "H1", 71.0, 100.0)]
        public void EfficiencyClassFollowsFigure(string volume, string efficiencyClass, double low, double high)
        {
            // Supply and extract volumes are set equal. A volume of 5000 gives a figure between 64
            // and 71 and class H2, while 1500 gives 71 or more and class H1.
            string[] reply = Rate(With("5=" + volume, "8=" + volume));
            Assert.Equal(efficiencyClass, reply[52]);
            Assert.InRange(D(reply, 53), low, high);
        }
    }
}
