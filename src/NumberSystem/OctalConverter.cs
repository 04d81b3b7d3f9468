using System;
using System.Windows.Forms;

namespace NumberSystem
{
    public static class OctalConverter
    {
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
        public static string OctalToDecimal(long OctalNumber)
        {
            long binNumber = 0, m = 1;

            string result = string.Empty;
            try
            {
                while (OctalNumber > 0)
                {
                    binNumber = binNumber + (OctalNumber % 10) * m;
                    OctalNumber = OctalNumber / 10;
                    m = m * 8;
                }
                result = Convert.ToString(binNumber);
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return result;
        }

        public static string OctalToDecimalSimple(long octalString)
        {
            long hexString = 0;

            try
            {
                hexString = Convert.ToInt64(octalString.ToString(), 8);
            }

            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return Convert.ToString(hexString, 10);
        }
    }
}
