/*
 * Static helpers that convert between hexadecimal, decimal and character strings using the
 * framework's Convert and parsing methods. The methods are independent: each shows a
 * FormatException in a message box, discards any other exception, and returns whatever it had
 * built, usually an empty string.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
namespace NumberSystem
{
    public static class HexadecimalConverter
    {
        /// <summary>
        /// Reads the input as pairs of hex digits and turns each pair into the character with that
        /// code. It then formats each character back as two lower-case hex digits, so "4A" becomes
        /// "4a". With an odd length, the last Substring call throws and the bare catch discards it;
        /// "" is returned because nothing has been formatted by then.
        /// </summary>
        public static string ConvertToHex(string textString)
        {
            string newString = "";
            string singleChar = "";
            string stringValue = "" ;
            try
            {
                while (textString.Length > 0)
                {
                    singleChar = Convert.ToChar(Convert.ToUInt32(textString.Substring(0, 2), 16)).ToString();
                    stringValue = stringValue + singleChar;
                    textString = textString.Substring(2, textString.Length - 2);
                }

                foreach (char c in stringValue)
                {
                    newString += String.Format("{0:x2}", Convert.ToUInt32(c));
                }
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return newString;
        }
        /// <summary>
        /// Parses a decimal string into a long and formats it as upper-case hex, e.g. "255" gives
        /// "FF". A negative value prints as its 64-bit two's complement, so "-1" gives sixteen F
        /// digits.
        /// </summary>
        public static string ConvertToHexSimple(string textString)
        {
            string newString = string.Empty;
            try
            {
                newString = Convert.ToInt64(textString).ToString("X");
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return newString;
        }
        /// <summary>
        /// Parses hex into a long and prints it in decimal, e.g. "FF" gives "255"; sixteen digits
        /// with the top bit set are read as a negative number.
        /// </summary>
        public static string ConvertHexToDecSimple(string textString)
        {
            string newString = string.Empty;

            try
            {
                Int64 decimalValue = Convert.ToInt64(textString, 16);
                newString = Convert.ToString(decimalValue, 10);
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return newString;
        }
        /// <summary>
        /// Decodes each pair of hex digits to the character with that code. The loop stops at the
        /// last full pair, so a trailing odd digit is ignored: "4142F" reads only "41" and "42".
        /// </summary>
        public static string HexStringToAscii(string hexString)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                for (int i = 0; i <= hexString.Length - 2; i += 2)
                {
                    sb.Append(Convert.ToChar(Int32.Parse(hexString.Substring(i, 2), NumberStyles.HexNumber)));
                }
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return sb.ToString();
        }
        /// <summary>
        /// Hex to decimal text through Int64.Parse, used by the form's HecDec option; "1A" gives
        /// "26".
        /// </summary>
        public static string HexToString(string hexValue)
        {
            string strValue = string.Empty;
            try
            {
                Int64 intValue = Int64.Parse(hexValue, NumberStyles.HexNumber);
                strValue = Convert.ToString(intValue);
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return strValue;
        }
        /// <summary>
        /// Decimal to upper-case hex, used by the form's DecHex option. Values outside the long
        /// range throw an OverflowException, which is discarded, and "" is returned.
        /// </summary>
        public static string StringDecToHex(string int64String)
        {
            string str = string.Empty;
            try
            {
                str = Convert.ToInt64(int64String).ToString("X");
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return str;
        }
    }
}
