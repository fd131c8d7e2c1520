/*
 * Builds a counting form with three rows for the face values 10, 50 and 200, stacked 36 pixels
 * apart. Each row's Log event recomputes the total label from every row's Wartosc. The clear
 * button zeroes each row, which raises Log and refreshes the total.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zenmedex.LicznikNominalow.UserControls;

namespace Zenmedex.LicznikNominalow.Example
{
    // An owning form: three rows, their total, and one button that clears them.
    public class frmLicznik : Form
    {
        private readonly ucNominal[] _mNominaly = new ucNominal[3];
        private readonly Label lblSuma = new Label();

        public frmLicznik()
        {
            double[] wartosci = { 10, 50, 200 };
            for (int i = 0; i < wartosci.Length; i++)
            {
                _mNominaly[i] = new ucNominal { NazwaNominalu = wartosci[i] + " zł", NominalWartosc = wartosci[i], Location = new Point(10, 10 + i * 36) };
                _mNominaly[i].Log += PrzeliczSume;
                Controls.Add(_mNominaly[i]);
            }
            lblSuma.Font = new Font("Microsoft Sans Serif", 12F);
            lblSuma.SetBounds(156, 120, 103, 24);
            lblSuma.Text = "0.00";
            lblSuma.TextAlign = ContentAlignment.MiddleRight;
            var btnWyczysc = new Button { Text = "Wyczyść", Location = new Point(14, 120) };
            btnWyczysc.Click += (s, e) => { foreach (var nominal in _mNominaly) nominal.Wartosc = 0; };
            Controls.Add(lblSuma);
            Controls.Add(btnWyczysc);
            ClientSize = new Size(272, 156);
            Text = "Licznik nominałów";
        }

        private void PrzeliczSume()
        {
            double suma = 0;
            // Summing all rows on every change, rather than adjusting by a difference, keeps the
            // total correct whichever row raised Log.
            foreach (var nominal in _mNominaly) suma += nominal.Wartosc;
            // For example, row values of 600 and 2400 sum to 3000, shown as "3,000.00" with the
            // current culture's separators.
            lblSuma.Text = suma.ToString("#,0.00");
        }

        [STAThread]
        private static void Main()
        {
            Application.Run(new frmLicznik());
        }
    }
}
