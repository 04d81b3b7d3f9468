/*
 * Converts numbers between bases with two static helpers that show a FormatException in a message
 * box and discard other exceptions.
 */
using System;
using System.Windows.Forms;
namespace NumberSystem
{
    public static class Octal_Dec_Hex_Bin_Converter
    {
        /// <summary>
        /// Treats each decimal digit of the argument as an octal digit and returns the resulting
        /// value in decimal, e.g. 17 becomes 7×1 + 1×8 = 15. Zero or negative input returns "0".
        /// </summary>
        public static string DecimalToOctal(long OctalNumber)
        {
            long decimalNumber = 0, m = 1;
            try
            {
                while (OctalNumber > 0)
                {
                    decimalNumber = decimalNumber + (OctalNumber % 10) * m;
                    OctalNumber = OctalNumber / 10;
                    m = m * 8;
                }
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return decimalNumber.ToString();
        }
        
 
        /// <summary>
        /// The first argument holds the digits and the second the base; Convert.ToInt64 accepts
        /// only bases 2, 8, 10 and 16. For example, ("1010", 2) gives "10".
        /// </summary>
        public static string BaseToDec(string numBase, int number)
        {
            string result = string.Empty;
            try
            {
                result = Convert.ToString(Convert.ToInt64(numBase, number));
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return result;
        }

    }
}
