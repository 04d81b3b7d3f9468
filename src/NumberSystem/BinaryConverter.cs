using System;
using System.Windows.Forms;
namespace NumberSystem
{
    public static class BinaryConverter
    {
        public static string BinaryToText(string text)
        {
            string test = "";
            int NumberOfChars;
            int originalPosition = 0;
            string binaryByte = string.Empty;

            try
            {
                if (text.Length % 8 != 0)
                {
                    MessageBox.Show("An invalid binary string has been entered");
                    return "";
                }
                NumberOfChars = text.Length / 8;
                originalPosition = 0;

                for (int j = 0; j < NumberOfChars; j++)
                {
                    binaryByte = text.Substring(originalPosition, 8);
                    if (binaryByte == "01000001")
                        test = test + 'A';
                    if (binaryByte == "01000010")
                        test = test + 'B';
                    if (binaryByte == "01000011")
                        test = test + 'C';
                    if (binaryByte == "01000100")
                        test = test + 'D';
                    if (binaryByte == "01000101")
                        test = test + 'E';
                    if (binaryByte == "01000110")
                        test = test + 'F';
                    if (binaryByte == "01000111")
                        test = test + 'G';
                    if (binaryByte == "01001000")
                        test = test + 'H';
                    if (binaryByte == "01001001")
                        test = test + 'I';
                    if (binaryByte == "01001010")
                        test = test + 'J';
                    if (binaryByte == "01001011")
                        test = test + 'K';
                    if (binaryByte == "01001100")
                        test = test + 'L';
                    if (binaryByte == "01001101")
                        test = test + 'M';
                    if (binaryByte == "01001110")
                        test = test + 'N';
                    if (binaryByte == "01001111")
                        test = test + 'O';
                    if (binaryByte == "01010000")
                        test = test + 'P';
                    if (binaryByte == "01010001")
                        test = test + 'Q';
                    if (binaryByte == "01010010")
                        test = test + 'R';
                    if (binaryByte == "01010011")
                        test = test + 'S';
                    if (binaryByte == "01010100")
                        test = test + 'T';
                    if (binaryByte == "01010101")
                        test = test + 'U';
                    if (binaryByte == "01010110")
                        test = test + 'V';
                    if (binaryByte == "01010111")
                        test = test + 'W';
                    if (binaryByte == "01011000")
                        test = test + 'X';
                    if (binaryByte == "01011001")
                        test = test + 'Y';
                    if (binaryByte == "01011010")
                        test = test + 'Z';
                    if (binaryByte == "01100001")
                        test = test + 'a';
                    if (binaryByte == "01100010")
                        test = test + 'b';
                    if (binaryByte == "01100011")
                        test = test + 'c';
                    if (binaryByte == "01100100")
                        test = test + 'd';
                    if (binaryByte == "01100101")
                        test = test + 'e';
                    if (binaryByte == "01100110")
                        test = test + 'f';
                    if (binaryByte == "01100111")
                        test = test + 'g';
                    if (binaryByte == "01101000")
                        test = test + 'h';
                    if (binaryByte == "01101001")
                        test = test + 'i';
                    if (binaryByte == "01101010")
                        test = test + 'j';
                    if (binaryByte == "01101011")
                        test = test + 'k';
                    if (binaryByte == "01101100")
                        test = test + 'l';
                    if (binaryByte == "01101101")
                        test = test + 'm';
                    if (binaryByte == "01101110")
                        test = test + 'n';
                    if (binaryByte == "01101111")
                        test = test + 'o';
                    if (binaryByte == "01110000")
                        test = test + 'p';
                    if (binaryByte == "01110001")
                        test = test + 'q';
                    if (binaryByte == "01110010")
                        test = test + 'r';
                    if (binaryByte == "01110011")
                        test = test + 's';
                    if (binaryByte == "01110100")
                        test = test + 't';
                    if (binaryByte == "01110101")
                        test = test + 'u';
                    if (binaryByte == "01110110")
                        test = test + 'v';
                    if (binaryByte == "01110111")
                        test = test + 'w';
                    if (binaryByte == "01111000")
                        test = test + 'x';
                    if (binaryByte == "01111001")
                        test = test + 'y';
                    if (binaryByte == "01111010")
                        test = test + 'z';
                    if (binaryByte == "00100000")
                        test = test + ' ';
                    if (binaryByte == "00110000")
                        test = test + '0';
                    if (binaryByte == "00110001")
                        test = test + '1';
                    if (binaryByte == "00110010")
                        test = test + '2';
                    if (binaryByte == "00110011")
                        test = test + '3';
                    if (binaryByte == "00110100")
                        test = test + '4';
                    if (binaryByte == "00110101")
                        test = test + '5';
                    if (binaryByte == "00110110")
                        test = test + '6';
                    if (binaryByte == "00110111")
                        test = test + '7';
                    if (binaryByte == "00111000")
                        test = test + '8';
                    if (binaryByte == "00111001")
                        test = test + '9';
                    if (binaryByte == "00100001")
                        test = test + '!';
                    if (binaryByte == "00100010")
                        test = test + '"';
                    if (binaryByte == "00100011")
                        test = test + '#';
                    if (binaryByte == "00100100")
                        test = test + '$';
                    if (binaryByte == "00100101")
                        test = test + '%';
                    if (binaryByte == "00100110")
                        test = test + '&';
                    if (binaryByte == "00100111")
                        test = test + '\'';
                    if (binaryByte == "00101000")
                        test = test + '(';
                    if (binaryByte == "00101001")
                        test = test + ')';
                    if (binaryByte == "00101010")
                        test = test + '*';
                    if (binaryByte == "00101011")
                        test = test + '+';
                    if (binaryByte == "00101100")
                        test = test + ',';
                    if (binaryByte == "00101101")
                        test = test + '-';
                    if (binaryByte == "00101110")
                        test = test + '.';
                    if (binaryByte == "00101111")
                        test = test + '/';
                    if (binaryByte == "00111010")
                        test = test + ':';
                    if (binaryByte == "00111011")
                        test = test + ';';
                    if (binaryByte == "00111100")
                        test = test + '<';
                    if (binaryByte == "00111101")
                        test = test + '=';
                    if (binaryByte == "00111110")
                        test = test + '>';
                    if (binaryByte == "00111111")
                        test = test + '?';
                    if (binaryByte == "01000000")
                        test = test + '@';
                    if (binaryByte == "01011011")
                        test = test + '[';
                    if (binaryByte == "01011100")
                        test = test + '\\';
                    if (binaryByte == "01011101")
                        test = test + ']';
                    if (binaryByte == "01011110")
                        test = test + '^';
                    if (binaryByte == "01011111")
                        test = test + '_';
                    if (binaryByte == "01100000")
                        test = test + '`';
                    if (binaryByte == "01111011")
                        test = test + '{';
                    if (binaryByte == "01111100")
                        test = test + '|';
                    if (binaryByte == "01111101")
                        test = test + '}';
                    if (binaryByte == "01111110")
                        test = test + '~';
                    if (binaryByte == "10000000")
                        test = test + '€';
                    if (binaryByte == "10100001")
                        test = test + '¡';
                    if (binaryByte == "10100010")
                        test = test + '¢';
                    if (binaryByte == "10100011")
                        test = test + '£';
                    if (binaryByte == "10100100")
                        test = test + '¤';
                    if (binaryByte == "10100101")
                        test = test + '¥';
                    if (binaryByte == "10100110")
                        test = test + '¦';
                    if (binaryByte == "10100111")
                        test = test + '§';
                    if (binaryByte == "10101000")
                        test = test + '¨';
                    if (binaryByte == "10101001")
                        test = test + '©';
                    if (binaryByte == "10101010")
                        test = test + 'ª';
                    if (binaryByte == "10101011")
                        test = test + '«';
                    if (binaryByte == "10101100")
                        test = test + '¬';
                    if (binaryByte == "10101101")
                        test = test + '\u00AD';
                    if (binaryByte == "10101110")
                        test = test + '®';
                    if (binaryByte == "10101111")
                        test = test + '¯';
                    if (binaryByte == "10110000")
                        test = test + '°';
                    if (binaryByte == "10110001")
                        test = test + '±';
                    if (binaryByte == "10110010")
                        test = test + '²';
                    if (binaryByte == "10110011")
                        test = test + '³';
                    if (binaryByte == "10110100")
                        test = test + '´';
                    if (binaryByte == "10110101")
                        test = test + 'µ';
                    if (binaryByte == "10110110")
                        test = test + '¶';
                    if (binaryByte == "10110111")
                        test = test + '·';
                    if (binaryByte == "10111000")
                        test = test + '¸';
                    if (binaryByte == "10111001")
                        test = test + '¹';
                    if (binaryByte == "10111010")
                        test = test + 'º';
                    if (binaryByte == "10111011")
                        test = test + '»';
                    if (binaryByte == "10111100")
                        test = test + '¼';
                    if (binaryByte == "10111101")
                        test = test + '½';
                    if (binaryByte == "10111110")
                        test = test + '¾';
                    if (binaryByte == "10111111")
                        test = test + '¿';
                    if (binaryByte == "11000000")
                        test = test + 'À';
                    if (binaryByte == "11000001")
                        test = test + 'Á';
                    if (binaryByte == "11000010")
                        test = test + 'Â';
                    if (binaryByte == "11000011")
                        test = test + 'Ã';
                    if (binaryByte == "11000100")
                        test = test + 'Ä';
                    if (binaryByte == "11000101")
                        test = test + 'Å';
                    if (binaryByte == "11000110")
                        test = test + 'Æ';
                    if (binaryByte == "11000111")
                        test = test + 'Ç';
                    if (binaryByte == "11001000")
                        test = test + 'È';
                    if (binaryByte == "11001001")
                        test = test + 'É';
                    if (binaryByte == "11001010")
                        test = test + 'Ê';
                    if (binaryByte == "11001011")
                        test = test + 'Ë';
                    if (binaryByte == "11001100")
                        test = test + 'Ì';
                    if (binaryByte == "11001101")
                        test = test + 'Í';
                    if (binaryByte == "11001110")
                        test = test + 'Î';
                    if (binaryByte == "11001111")
                        test = test + 'Ï';
                    if (binaryByte == "11010000")
                        test = test + 'Ð';
                    if (binaryByte == "11010001")
                        test = test + 'Ñ';
                    if (binaryByte == "11010010")
                        test = test + 'Ò';
                    if (binaryByte == "11010011")
                        test = test + 'Ó';
                    if (binaryByte == "11010100")
                        test = test + 'Ô';
                    if (binaryByte == "11010101")
                        test = test + 'Õ';
                    if (binaryByte == "11010110")
                        test = test + 'Ö';
                    if (binaryByte == "11010111")
                        test = test + '×';
                    if (binaryByte == "11011000")
                        test = test + 'Ø';
                    if (binaryByte == "11011001")
                        test = test + 'Ù';
                    if (binaryByte == "11011010")
                        test = test + 'Ú';
                    if (binaryByte == "11011011")
                        test = test + 'Û';
                    if (binaryByte == "11011100")
                        test = test + 'Ü';
                    if (binaryByte == "11011101")
                        test = test + 'Ý';
                    if (binaryByte == "11011110")
                        test = test + 'Þ';
                    if (binaryByte == "11011111")
                        test = test + 'ß';
                    if (binaryByte == "11100000")
                        test = test + 'à';
                    if (binaryByte == "11100001")
                        test = test + 'á';
                    if (binaryByte == "11100010")
                        test = test + 'â';
                    if (binaryByte == "11100011")
                        test = test + 'ã';
                    if (binaryByte == "11100100")
                        test = test + 'ä';
                    if (binaryByte == "11100101")
                        test = test + 'å';
                    if (binaryByte == "11100110")
                        test = test + 'æ';
                    if (binaryByte == "11100111")
                        test = test + 'ç';
                    if (binaryByte == "11101000")
                        test = test + 'è';
                    if (binaryByte == "11101001")
                        test = test + 'é';
                    if (binaryByte == "11101010")
                        test = test + 'ê';
                    if (binaryByte == "11101011")
                        test = test + 'ë';
                    if (binaryByte == "11101100")
                        test = test + 'ì';
                    if (binaryByte == "11101101")
                        test = test + 'í';
                    if (binaryByte == "11101110")
                        test = test + 'î';
                    if (binaryByte == "11101111")
                        test = test + 'ï';
                    if (binaryByte == "11110000")
                        test = test + 'ð';
                    if (binaryByte == "11110001")
                        test = test + 'ñ';
                    if (binaryByte == "11110010")
                        test = test + 'ò';
                    if (binaryByte == "11110011")
                        test = test + 'ó';
                    if (binaryByte == "11110100")
                        test = test + 'ô';
                    if (binaryByte == "11110101")
                        test = test + 'õ';
                    if (binaryByte == "11110110")
                        test = test + 'ö';
                    if (binaryByte == "11110111")
                        test = test + '÷';
                    if (binaryByte == "11111000")
                        test = test + 'ø';
                    if (binaryByte == "11111001")
                        test = test + 'ù';
                    if (binaryByte == "11111010")
                        test = test + 'ú';
                    if (binaryByte == "11111011")
                        test = test + 'û';
                    if (binaryByte == "11111100")
                        test = test + 'ü';
                    if (binaryByte == "11111101")
                        test = test + 'ý';
                    if (binaryByte == "11111110")
                        test = test + 'þ';
                    if (binaryByte == "11111111")
                        test = test + 'ÿ';
                    if (test.Length == j)
                        test = test + System.Text.Encoding.GetEncoding(1252).GetString(new byte[] { Convert.ToByte(binaryByte, 2) });

                    originalPosition += 8;
                }
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return test;
        }

        public static string CharacterToBinary(string s)
        {
            string variable1 = string.Empty;

            try
            {
                byte[] myByte = System.Text.Encoding.GetEncoding(1252).GetBytes(s);

                for (int j = 0; j < myByte.Length; j++)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        variable1 += (myByte[j] & 128) > 0 ? "1" : "0";
                        myByte[j] <<= 1;
                    }
                }
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return variable1;
        }
        public static string BinaryToCharacter(string strInput)
        {
            string variable1 = string.Empty;

            try
            {
                byte[] myByte = System.Text.Encoding.GetEncoding(1252).GetBytes(strInput);
                variable1 = Convert.ToBase64String(myByte);
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            return variable1;
        }
    }
}
