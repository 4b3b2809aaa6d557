/*
 * Lists the toners of a colour with their amounts, fills a running total into the third column,
 * and reads a scale over a serial port. Callers clear the list, add each toner, then call
 * AddCumul. Each combo change sends all five selected indices to the owner. The connect button
 * opens the port from the combos and starts a 200 ms timer that polls for text on the UI thread,
 * so the label needs no cross-thread call; reconnecting or closing the form stops the timer and
 * closes the port.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using RaldeVex.Languages;

namespace RaldeVex
{
    /// <summary>
    /// The toners of a custom colour to weigh, with a running total, and the scale on a serial
    /// port. Every change of a port setting is stored in Parameters through the owner.
    /// </summary>
    public partial class WeighCustomColor : Form
    {
        /// <summary>
        /// Receives every change of the port settings.
        /// </summary>
        private CustomColorsWindow owner;
        private SerialPort port;
        /// <summary>
        /// Holds the text after the last line break, kept between ticks until its line ends.
        /// </summary>
        private string received = "";

        public WeighCustomColor(CustomColorsWindow owner)
        {
            this.owner = owner;
            InitializeComponent();
            SetTextComponent();
            Icon = changes.icon;
            BackgroundImage = new Bitmap(changes.bg);

            portCombo.Items.AddRange(SerialPort.GetPortNames());
            // With no serial port the list keeps one empty entry, so a stored index of 0 still fits.
            if (portCombo.Items.Count == 0)
                portCombo.Items.Add("");
            baudCombo.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            bitCombo.Items.AddRange(new object[] { "8", "7" });
            // In the order of System.IO.Ports.Parity, so the index is the parity.
            parityCombo.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });
            weightCombo.Items.AddRange(new object[] { "g", "kg" });
            // Index 0 is set before the handler is attached, so filling the form does not call
            // save_parameters five times.
            foreach (ComboBox combo in new ComboBox[] { portCombo, baudCombo, bitCombo, parityCombo, weightCombo })
            {
                combo.SelectedIndex = 0;
                combo.SelectedIndexChanged += new EventHandler(combo_SelectedIndexChanged);
            }
        }

        public void SetTextComponent()
        {
            Text = Resource.L104;
            portLabel.Text = Resource.L294;
            baudLabel.Text = Resource.L295;
            bitLabel.Text = Resource.L298;
            parityLabel.Text = Resource.L299;
            weightLabel.Text = Resource.L300;
            readingLabel.Text = Resource.L301;
            connectButton.Text = Resource.L293;
            tonerGrid.Columns[0].HeaderText = Resource.L47;
            tonerGrid.Columns[1].HeaderText = Resource.L48;
            tonerGrid.Columns[2].HeaderText = Resource.L45;
        }

        public void ClearList()
        {
            tonerGrid.Rows.Clear();
        }

        /// <summary>
        /// The total cell stays empty until AddCumul runs.
        /// </summary>
        public void AddColor(string toner, double amount)
        {
            tonerGrid.Rows.Add(toner, amount, "");
        }

        /// <summary>
        /// Fills in the running total beside each toner.
        /// </summary>
        public void AddCumul()
        {
            // The sum keeps full precision and only the shown value is rounded: amounts 10, 2.5
            // and 0.333 give 10, 12.5 and 12.83; an empty amount cell converts to 0.
            double sum = 0;
            foreach (DataGridViewRow row in tonerGrid.Rows)
            {
                sum += Convert.ToDouble(row.Cells[1].Value);
                row.Cells[2].Value = Math.Round(sum, 2);
            }
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends every index each time, not only the one that changed.
            owner.save_parameters(portCombo.SelectedIndex, baudCombo.SelectedIndex, bitCombo.SelectedIndex, parityCombo.SelectedIndex, weightCombo.SelectedIndex);
        }

        private void connectButton_Click(object sender, EventArgs e)
        {
            // Stops any earlier port and timer before a new connection.
            ClosePort();
            try
            {
                // Stop bits stay at the SerialPort default of one. The empty entry of a machine
                // with no ports fails here and is reported below.
                port = new SerialPort(portCombo.Text, int.Parse(baudCombo.Text), (Parity)parityCombo.SelectedIndex, int.Parse(bitCombo.Text));
                port.Open();
                readTimer.Start();
            }
            catch (Exception ex)
            {
                // With port null, the timer tick and ClosePort both skip it.
                port = null;
                MessageBox.Show(ex.Message, Resource.L217, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Shows the last complete line that the scale sent.
        /// </summary>
        private void readTimer_Tick(object sender, EventArgs e)
        {
            if (port == null || port.BytesToRead == 0)
                return;
            received += port.ReadExisting();
            // Example: "12.5\r\n13." splits into "12.5" and "13."; since the text does not end in
            // a break, last is 0, "12.5 g" is shown and "13." is kept. For "13." alone, last is -1
            // and nothing changes.
            string[] lines = received.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            int last = received.EndsWith("\n") || received.EndsWith("\r") ? lines.Length - 1 : lines.Length - 2;
            if (last >= 0)
                readingValue.Text = lines[last].Trim() + " " + weightCombo.Text;
            // When received is just "\r\n", lines is empty and last is -1, which equals
            // lines.Length - 1, so the buffer is cleared without indexing.
            received = last == lines.Length - 1 ? "" : lines[lines.Length - 1];
        }


        private void ClosePort()
        {
            // The timer stops before the port closes, so no tick reads a closed port.
            readTimer.Stop();
            if (port != null && port.IsOpen)
                port.Close();
        }

        /// <summary>
        /// Closing the form releases the serial port.
        /// </summary>
        private void WeighCustomColor_FormClosed(object sender, FormClosedEventArgs e)
        {
            ClosePort();
        }
    }
}
