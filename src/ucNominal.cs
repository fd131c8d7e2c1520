/*
 * A WinForms control pairing a caption, a count spinner limited to 0–999999 and an amount label
 * holding count times NominalWartosc. Each spinner change refreshes the amount and raises Log
 * without arguments so a host can react. Setting Wartosc ignores the assigned value and zeroes
 * both count and amount.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zenmedex.LicznikNominalow.UserControls
{
    public class ucNominal : UserControl
    {
        protected internal NumericUpDown numNominal;
        private Label lblNazwaNominalu;
        private Label lblWartosc;
        private Container components;
        /// <summary>
        /// Per-unit value used as the multiplier; stays 0 until the host assigns NominalWartosc.
        /// </summary>
        private double _mNominalWartosc;

        public ucNominal()
        {

            InitializeComponent();
            lblWartosc.Text = "0.00";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            lblNazwaNominalu = new Label();
            numNominal = new NumericUpDown();
            lblWartosc = new Label();
            numNominal.BeginInit();
            SuspendLayout();

            lblNazwaNominalu.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblNazwaNominalu.Location = new Point(0, 4);
            lblNazwaNominalu.Name = "lblNazwaNominalu";
            lblNazwaNominalu.Size = new Size(70, 24);
            lblNazwaNominalu.TabIndex = 0;
            lblNazwaNominalu.Text = "label1";
            lblNazwaNominalu.TextAlign = ContentAlignment.MiddleRight;

            numNominal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            numNominal.Location = new Point(76, 3);
            numNominal.Maximum = 999999;
            numNominal.Name = "numNominal";
            numNominal.Size = new Size(64, 26);
            numNominal.TabIndex = 1;
            numNominal.TextAlign = HorizontalAlignment.Right;
            numNominal.ValueChanged += new EventHandler(numNominal_ValueChanged);

            lblWartosc.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblWartosc.Location = new Point(146, 5);
            lblWartosc.Name = "lblWartosc";
            lblWartosc.Size = new Size(103, 22);
            lblWartosc.TabIndex = 2;
            lblWartosc.Text = "label1";
            lblWartosc.TextAlign = ContentAlignment.MiddleRight;

            Controls.Add(lblWartosc);
            Controls.Add(numNominal);
            Controls.Add(lblNazwaNominalu);
            Name = "ucNominal";
            Size = new Size(252, 34);
            numNominal.EndInit();
            ResumeLayout(false);
        }
        public string NazwaNominalu
        {
            get { return lblNazwaNominalu.Text; }
            set { lblNazwaNominalu.Text = value; }
        }
        private void numNominal_ValueChanged(object sender, EventArgs e)
        {
            // With NominalWartosc 2.5 and count 4 this shows "10.00"; changing NominalWartosc
            // alone leaves the label unchanged until the count changes.
            lblWartosc.Text = (_mNominalWartosc * Convert.ToDouble(numNominal.Value)).ToString("#,0.00");
            OnLog();
        }
        public double NominalWartosc
        {
            get { return _mNominalWartosc; }
            set { _mNominalWartosc = value; }
        }
        public double Wartosc
        {
            get { return _mNominalWartosc * Convert.ToDouble(numNominal.Value); }
            set
            {
                // Setting Value to 0 fires ValueChanged, and so Log, only when the count was
                // nonzero.
                lblWartosc.Text = "0.00";
                numNominal.Value = 0;
            }
        }
        public delegate void LogHandler();
        public event LogHandler Log;
        protected void OnLog()
        {
            // Log is null while nothing has subscribed.
            if (Log != null)
            {
                Log();
            }
        }
    }
}
