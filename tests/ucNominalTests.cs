/*
 * Tests set a row's count box directly and check the value label, the Wartosc property and how
 * often Log fires, which _mZmiany counts. xUnit makes a new class instance for each test, so the
 * counter starts at zero each time.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zenmedex.LicznikNominalow.UserControls;

namespace Zenmedex.LicznikNominalow.Tests
{
    public class ucNominalTests
    {
        private int _mZmiany;

        // A row as an owning form makes it, with the count box and the value label found by name.
        private ucNominal Nominal(double wartosc, out NumericUpDown numNominal)
        {
            // Fixes the culture so the expected labels use a dot for decimals and a comma for
            // thousands.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var nominal = new ucNominal { NazwaNominalu = wartosc + " zł", NominalWartosc = wartosc };
            nominal.Log += () => _mZmiany++;
            numNominal = (NumericUpDown)nominal.Controls["numNominal"];
            return nominal;
        }

        [Fact]
        public void CountShowsFaceValueTimesCountAndTellsOwner()
        {
            var nominal = Nominal(200, out var numNominal);
            numNominal.Value = 3;
            Assert.Equal("600.00", nominal.Controls["lblWartosc"].Text);
            Assert.Equal(1, _mZmiany);
            // 200 × 12 = 2400, shown as "2,400.00", and this second change brings the Log count to
            // two.
            numNominal.Value = 12;
            Assert.Equal("2,400.00", nominal.Controls["lblWartosc"].Text);
            Assert.Equal(2400, nominal.Wartosc);
            Assert.Equal(2, _mZmiany);
        }

        [Fact]
        public void AssigningWartoscClearsTheRow()
        {
            var nominal = Nominal(50, out var numNominal);
            numNominal.Value = 3;
            nominal.Wartosc = 0;
            Assert.Equal(0, numNominal.Value);
            Assert.Equal("0.00", nominal.Controls["lblWartosc"].Text);
            Assert.Equal(0, nominal.Wartosc);
            // One Log comes from setting the count to 3 and one from clearing.
            Assert.Equal(2, _mZmiany);
        }
    }
}
