/*
 * Builds a small Windows Forms window with a conversion picker, an input box, a Convert button and
 * a read-only result box. Clicking the button reads the selected converterOption and the input
 * text. The text goes to one of the static converters or to Convert directly, and the returned
 * string is written to the result box.
 */
using System;
using System.Windows.Forms;
namespace NumberSystem
{
    /// <summary>
    /// Declaration order sets the order of the combo box items, and index 0 (DecBin) is selected at
    /// start.
    /// </summary>
    internal enum converterOption
    {
        DecBin,
        DecHex,
        DecOct,
        BinDec,
        HecDec,
        OctDec
    }

    public class NumberSystem_Main : Form
    {
        internal ComboBox optionBox = new ComboBox();
        internal TextBox inputBox = new TextBox();
        internal Button convertButton = new Button();
        internal TextBox resultBox = new TextBox();

        public NumberSystem_Main()
        {
            Text = "NumberSystem";
            ClientSize = new System.Drawing.Size(230, 130);
            optionBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Adds the boxed enum values themselves, which lets the click handler cast
            // SelectedItem straight back to converterOption.
            foreach (converterOption option in Enum.GetValues(typeof(converterOption)))
                optionBox.Items.Add(option);
            optionBox.SelectedIndex = 0;
            optionBox.SetBounds(10, 10, 210, 20);
            inputBox.SetBounds(10, 40, 210, 20);
            convertButton.Text = "Convert";
            convertButton.SetBounds(10, 70, 210, 23);
            convertButton.Click += convertButton_Click;
            resultBox.ReadOnly = true;
            resultBox.SetBounds(10, 100, 210, 20);
            Controls.AddRange(new Control[] { optionBox, inputBox, convertButton, resultBox });
        }

        private void convertButton_Click(object sender, EventArgs e)
        {
            string result = string.Empty;
            string input = inputBox.Text;

            try
            {
                // The converter helpers catch their own exceptions, so this try only sees failures
                // from the direct Convert.ToInt64 calls. A FormatException is shown; an
                // OverflowException is discarded and the result box is cleared.
                switch ((converterOption)optionBox.SelectedItem)
                {
                    case converterOption.DecBin:
                        // Negative numbers come out as their 64-bit two's complement.
                        result = Convert.ToString(Convert.ToInt64(input), 2);
                        break;
                    case converterOption.DecHex:
                        result = HexadecimalConverter.StringDecToHex(input);
                        break;
                    case converterOption.DecOct:
                        result = OctalConverter.DecimalToOctal(Convert.ToInt64(input));
                        break;
                    case converterOption.BinDec:
                        result = Octal_Dec_Hex_Bin_Converter.BaseToDec(input, 2);
                        break;
                    case converterOption.HecDec:
                        result = HexadecimalConverter.HexToString(input);
                        break;
                    case converterOption.OctDec:
                        // The input is parsed as a decimal long, and its digits are then read as
                        // octal digits, e.g. "17" gives "15".
                        result = OctalConverter.OctalToDecimal(Convert.ToInt64(input));
                        break;
                }
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            resultBox.Text = result;
        }

        [STAThread]
        static void Main()
        {
            // Runs the message loop until the form closes.
            Application.Run(new NumberSystem_Main());
        }
    }
}
