/*
 * Converts long values between decimal and octal, either with an explicit digit loop or with
 * Convert's base-8 support.
 */
using System;
using System.Windows.Forms;

namespace NumberSystem
{
    public static class OctalConverter
    {
        /// <summary>
        /// Formats the value in base 8, e.g. 8 gives "10"; negative values appear as 64-bit two's
        /// complement.
        /// </summary>
        public static string DecimalToOctal(long decimalString)
        {
            string answer = string.Empty;

            try
            {
                answer = Convert.ToString(decimalString, 8);
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return answer;
        }
        /// <summary>
        /// Walks the decimal digits from the lowest and weights them by successive powers of 8 held
        /// in m, so 17 gives 7×1 + 1×8 = 15. Zero or negative input skips the loop and returns "0".
        /// </summary>
        public static string OctalToDecimal(long OctalNumber)
        {
            long decimalNumber = 0, m = 1;

            string result = string.Empty;
            try
            {
                while (OctalNumber > 0)
                {
                    decimalNumber = decimalNumber + (OctalNumber % 10) * m;
                    OctalNumber = OctalNumber / 10;
                    m = m * 8;
                }
                result = Convert.ToString(decimalNumber);
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return result;
        }

        /// <summary>
        /// Reads the value's decimal digits as a base-8 string, so 17 gives "15". A digit 8 or 9
        /// raises a FormatException, which is shown before "0" is returned.
        /// </summary>
        public static string OctalToDecimalSimple(long octalString)
        {
            long decimalNumber = 0;

            try
            {
                decimalNumber = Convert.ToInt64(octalString.ToString(), 8);
            }

            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return Convert.ToString(decimalNumber, 10);
        }
    }
}
