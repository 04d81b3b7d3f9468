/*
 * Converts between text and strings of '0' and '1' digits, eight digits per byte, and also turns
 * text into Base64, all through Windows code page 1252. BinaryToText splits its input into 8-digit
 * groups and looks each one up in a hand-written table of characters. Any group the table does not
 * cover is decoded through the code page instead. CharacterToBinary goes the other way, writing
 * each encoded byte most significant bit first. The methods share no state, and each catches its
 * own exceptions: a FormatException is shown in a message box, any other is discarded, and
 * whatever was built so far is returned.
 */
using System;
using System.Text;
using System.Windows.Forms;
namespace NumberSystem
{
    /// <summary>
    /// Stateless; every member is static and takes and returns strings.
    /// </summary>
    public static class BinaryConverter
    {
        /// <summary>
        /// Decodes a run of 8-digit binary groups into text, one character per group. The digits
        /// must be contiguous with no separators, because groups are taken by position and a space
        /// or line break shifts every later group. For example, "0100000101100010" has length 16,
        /// splits into "01000001" and "01100010", and yields "Ab". An empty string passes the
        /// length check, runs no iterations and returns "". A null string throws inside the try, is
        /// discarded by the bare catch, and also returns "".
        /// </summary>
        public static string BinaryToText(string text)
        {
            // Accumulates the decoded characters; its length is also checked at the end of each
            // iteration to tell whether the group matched any table entry.
            string result = "";
            int NumberOfChars;
            // Start index of the current 8-digit group within text; it moves forward by 8 at the
            // end of each iteration.
            int originalPosition = 0;
            string binaryByte = string.Empty;

            try
            {
                // Rejects any length that is not a whole number of groups, such as 9 or 15 digits,
                // before decoding starts, so a partial last group is never read.
                if (text.Length % 8 != 0)
                {
                    // The user sees a message and an empty string is returned instead of an
                    // exception being thrown.
                    MessageBox.Show("An invalid binary string has been entered");
                    return "";
                }
                // Number of groups, e.g. 24 digits give 3; the loop index j therefore also counts
                // the characters that should already be in result.
                NumberOfChars = text.Length / 8;
                originalPosition = 0;

                for (int j = 0; j < NumberOfChars; j++)
                {
                    // Takes the j-th group; matching below is by exact string equality, so only
                    // the characters '0' and '1' can match a table entry.
                    binaryByte = text.Substring(originalPosition, 8);
                    // The table is a chain of separate if statements rather than else-if, so each
                    // group is compared with every entry in turn. Upper-case letters occupy the
                    // consecutive codes 01000001 ('A') through 01011010 ('Z').
                    if (binaryByte == "01000001")
                        result = result + 'A';
                    if (binaryByte == "01000010")
                        result = result + 'B';
                    if (binaryByte == "01000011")
                        result = result + 'C';
                    if (binaryByte == "01000100")
                        result = result + 'D';
                    if (binaryByte == "01000101")
                        result = result + 'E';
                    if (binaryByte == "01000110")
                        result = result + 'F';
                    if (binaryByte == "01000111")
                        result = result + 'G';
                    if (binaryByte == "01001000")
                        result = result + 'H';
                    if (binaryByte == "01001001")
                        result = result + 'I';
                    if (binaryByte == "01001010")
                        result = result + 'J';
                    if (binaryByte == "01001011")
                        result = result + 'K';
                    if (binaryByte == "01001100")
                        result = result + 'L';
                    if (binaryByte == "01001101")
                        result = result + 'M';
                    if (binaryByte == "01001110")
                        result = result + 'N';
                    if (binaryByte == "01001111")
                        result = result + 'O';
                    if (binaryByte == "01010000")
                        result = result + 'P';
                    if (binaryByte == "01010001")
                        result = result + 'Q';
                    if (binaryByte == "01010010")
                        result = result + 'R';
                    if (binaryByte == "01010011")
                        result = result + 'S';
                    if (binaryByte == "01010100")
                        result = result + 'T';
                    if (binaryByte == "01010101")
                        result = result + 'U';
                    if (binaryByte == "01010110")
                        result = result + 'V';
                    if (binaryByte == "01010111")
                        result = result + 'W';
                    if (binaryByte == "01011000")
                        result = result + 'X';
                    if (binaryByte == "01011001")
                        result = result + 'Y';
                    if (binaryByte == "01011010")
                        result = result + 'Z';
                    // Lower-case letters run from 01100001 to 01111010; each differs from its
                    // upper-case partner only in the 00100000 bit, e.g. 'A' is 01000001 and 'a' is
                    // 01100001.
                    if (binaryByte == "01100001")
                        result = result + 'a';
                    if (binaryByte == "01100010")
                        result = result + 'b';
                    if (binaryByte == "01100011")
                        result = result + 'c';
                    if (binaryByte == "01100100")
                        result = result + 'd';
                    if (binaryByte == "01100101")
                        result = result + 'e';
                    if (binaryByte == "01100110")
                        result = result + 'f';
                    if (binaryByte == "01100111")
                        result = result + 'g';
                    if (binaryByte == "01101000")
                        result = result + 'h';
                    if (binaryByte == "01101001")
                        result = result + 'i';
                    if (binaryByte == "01101010")
                        result = result + 'j';
                    if (binaryByte == "01101011")
                        result = result + 'k';
                    if (binaryByte == "01101100")
                        result = result + 'l';
                    if (binaryByte == "01101101")
                        result = result + 'm';
                    if (binaryByte == "01101110")
                        result = result + 'n';
                    if (binaryByte == "01101111")
                        result = result + 'o';
                    if (binaryByte == "01110000")
                        result = result + 'p';
                    if (binaryByte == "01110001")
                        result = result + 'q';
                    if (binaryByte == "01110010")
                        result = result + 'r';
                    if (binaryByte == "01110011")
                        result = result + 's';
                    if (binaryByte == "01110100")
                        result = result + 't';
                    if (binaryByte == "01110101")
                        result = result + 'u';
                    if (binaryByte == "01110110")
                        result = result + 'v';
                    if (binaryByte == "01110111")
                        result = result + 'w';
                    if (binaryByte == "01111000")
                        result = result + 'x';
                    if (binaryByte == "01111001")
                        result = result + 'y';
                    if (binaryByte == "01111010")
                        result = result + 'z';
                    // Space comes next, then the digits. For '0' to '9' the high four bits are
                    // 0011 and the low four bits are the digit's value, e.g. '7' is 00110111 with
                    // low bits 0111.
                    if (binaryByte == "00100000")
                        result = result + ' ';
                    if (binaryByte == "00110000")
                        result = result + '0';
                    if (binaryByte == "00110001")
                        result = result + '1';
                    if (binaryByte == "00110010")
                        result = result + '2';
                    if (binaryByte == "00110011")
                        result = result + '3';
                    if (binaryByte == "00110100")
                        result = result + '4';
                    if (binaryByte == "00110101")
                        result = result + '5';
                    if (binaryByte == "00110110")
                        result = result + '6';
                    if (binaryByte == "00110111")
                        result = result + '7';
                    if (binaryByte == "00111000")
                        result = result + '8';
                    if (binaryByte == "00111001")
                        result = result + '9';
                    // The remaining punctuation below 10000000 fills the gaps between the space,
                    // digit and letter ranges; the quote, apostrophe and backslash need escaped
                    // char literals.
                    if (binaryByte == "00100001")
                        result = result + '!';
                    if (binaryByte == "00100010")
                        result = result + '"';
                    if (binaryByte == "00100011")
                        result = result + '#';
                    if (binaryByte == "00100100")
                        result = result + '$';
                    if (binaryByte == "00100101")
                        result = result + '%';
                    if (binaryByte == "00100110")
                        result = result + '&';
                    if (binaryByte == "00100111")
                        result = result + '\'';
                    if (binaryByte == "00101000")
                        result = result + '(';
                    if (binaryByte == "00101001")
                        result = result + ')';
                    if (binaryByte == "00101010")
                        result = result + '*';
                    if (binaryByte == "00101011")
                        result = result + '+';
                    if (binaryByte == "00101100")
                        result = result + ',';
                    if (binaryByte == "00101101")
                        result = result + '-';
                    if (binaryByte == "00101110")
                        result = result + '.';
                    if (binaryByte == "00101111")
                        result = result + '/';
                    if (binaryByte == "00111010")
                        result = result + ':';
                    if (binaryByte == "00111011")
                        result = result + ';';
                    if (binaryByte == "00111100")
                        result = result + '<';
                    if (binaryByte == "00111101")
                        result = result + '=';
                    if (binaryByte == "00111110")
                        result = result + '>';
                    if (binaryByte == "00111111")
                        result = result + '?';
                    // '@' sits just before 'A' at 01000000, and the bracket and brace groups sit
                    // just after 'Z' and 'z'.
                    if (binaryByte == "01000000")
                        result = result + '@';
                    if (binaryByte == "01011011")
                        result = result + '[';
                    if (binaryByte == "01011100")
                        result = result + '\\';
                    if (binaryByte == "01011101")
                        result = result + ']';
                    if (binaryByte == "01011110")
                        result = result + '^';
                    if (binaryByte == "01011111")
                        result = result + '_';
                    if (binaryByte == "01100000")
                        result = result + '`';
                    if (binaryByte == "01111011")
                        result = result + '{';
                    if (binaryByte == "01111100")
                        result = result + '|';
                    if (binaryByte == "01111101")
                        result = result + '}';
                    if (binaryByte == "01111110")
                        result = result + '~';
                    // Byte 0x80 maps to '€' as in code page 1252, not to U+0080. There are no
                    // entries for 10000001 through 10100000, so those groups fall through to the
                    // code-page decode at the end of the loop.
                    if (binaryByte == "10000000")
                        result = result + '€';
                    // From here on the entries follow the Latin-1 layout, so the byte value equals
                    // the character's Unicode code point, e.g. 10110000 is 0xB0 and '°' is U+00B0.
                    if (binaryByte == "10100001")
                        result = result + '¡';
                    if (binaryByte == "10100010")
                        result = result + '¢';
                    if (binaryByte == "10100011")
                        result = result + '£';
                    if (binaryByte == "10100100")
                        result = result + '¤';
                    if (binaryByte == "10100101")
                        result = result + '¥';
                    if (binaryByte == "10100110")
                        result = result + '¦';
                    if (binaryByte == "10100111")
                        result = result + '§';
                    if (binaryByte == "10101000")
                        result = result + '¨';
                    if (binaryByte == "10101001")
                        result = result + '©';
                    if (binaryByte == "10101010")
                        result = result + 'ª';
                    if (binaryByte == "10101011")
                        result = result + '«';
                    if (binaryByte == "10101100")
                        result = result + '¬';
                    // U+00AD, the soft hyphen, is written as a Unicode escape rather than as a
                    // literal character.
                    if (binaryByte == "10101101")
                        result = result + '\u00AD';
                    if (binaryByte == "10101110")
                        result = result + '®';
                    if (binaryByte == "10101111")
                        result = result + '¯';
                    if (binaryByte == "10110000")
                        result = result + '°';
                    if (binaryByte == "10110001")
                        result = result + '±';
                    if (binaryByte == "10110010")
                        result = result + '²';
                    if (binaryByte == "10110011")
                        result = result + '³';
                    if (binaryByte == "10110100")
                        result = result + '´';
                    if (binaryByte == "10110101")
                        result = result + 'µ';
                    if (binaryByte == "10110110")
                        result = result + '¶';
                    if (binaryByte == "10110111")
                        result = result + '·';
                    if (binaryByte == "10111000")
                        result = result + '¸';
                    if (binaryByte == "10111001")
                        result = result + '¹';
                    if (binaryByte == "10111010")
                        result = result + 'º';
                    if (binaryByte == "10111011")
                        result = result + '»';
                    if (binaryByte == "10111100")
                        result = result + '¼';
                    if (binaryByte == "10111101")
                        result = result + '½';
                    if (binaryByte == "10111110")
                        result = result + '¾';
                    if (binaryByte == "10111111")
                        result = result + '¿';
                    // Upper-case accented letters and the multiplication sign fill 11000000 to
                    // 11011111.
                    if (binaryByte == "11000000")
                        result = result + 'À';
                    if (binaryByte == "11000001")
                        result = result + 'Á';
                    if (binaryByte == "11000010")
                        result = result + 'Â';
                    if (binaryByte == "11000011")
                        result = result + 'Ã';
                    if (binaryByte == "11000100")
                        result = result + 'Ä';
                    if (binaryByte == "11000101")
                        result = result + 'Å';
                    if (binaryByte == "11000110")
                        result = result + 'Æ';
                    if (binaryByte == "11000111")
                        result = result + 'Ç';
                    if (binaryByte == "11001000")
                        result = result + 'È';
                    if (binaryByte == "11001001")
                        result = result + 'É';
                    if (binaryByte == "11001010")
                        result = result + 'Ê';
                    if (binaryByte == "11001011")
                        result = result + 'Ë';
                    if (binaryByte == "11001100")
                        result = result + 'Ì';
                    if (binaryByte == "11001101")
                        result = result + 'Í';
                    if (binaryByte == "11001110")
                        result = result + 'Î';
                    if (binaryByte == "11001111")
                        result = result + 'Ï';
                    if (binaryByte == "11010000")
                        result = result + 'Ð';
                    if (binaryByte == "11010001")
                        result = result + 'Ñ';
                    if (binaryByte == "11010010")
                        result = result + 'Ò';
                    if (binaryByte == "11010011")
                        result = result + 'Ó';
                    if (binaryByte == "11010100")
                        result = result + 'Ô';
                    if (binaryByte == "11010101")
                        result = result + 'Õ';
                    if (binaryByte == "11010110")
                        result = result + 'Ö';
                    if (binaryByte == "11010111")
                        result = result + '×';
                    if (binaryByte == "11011000")
                        result = result + 'Ø';
                    if (binaryByte == "11011001")
                        result = result + 'Ù';
                    if (binaryByte == "11011010")
                        result = result + 'Ú';
                    if (binaryByte == "11011011")
                        result = result + 'Û';
                    if (binaryByte == "11011100")
                        result = result + 'Ü';
                    if (binaryByte == "11011101")
                        result = result + 'Ý';
                    if (binaryByte == "11011110")
                        result = result + 'Þ';
                    if (binaryByte == "11011111")
                        result = result + 'ß';
                    // Lower-case accented letters and the division sign fill 11100000 to 11111111;
                    // as with the ASCII letters, 'À' 11000000 and 'à' 11100000 differ only in the
                    // 00100000 bit.
                    if (binaryByte == "11100000")
                        result = result + 'à';
                    if (binaryByte == "11100001")
                        result = result + 'á';
                    if (binaryByte == "11100010")
                        result = result + 'â';
                    if (binaryByte == "11100011")
                        result = result + 'ã';
                    if (binaryByte == "11100100")
                        result = result + 'ä';
                    if (binaryByte == "11100101")
                        result = result + 'å';
                    if (binaryByte == "11100110")
                        result = result + 'æ';
                    if (binaryByte == "11100111")
                        result = result + 'ç';
                    if (binaryByte == "11101000")
                        result = result + 'è';
                    if (binaryByte == "11101001")
                        result = result + 'é';
                    if (binaryByte == "11101010")
                        result = result + 'ê';
                    if (binaryByte == "11101011")
                        result = result + 'ë';
                    if (binaryByte == "11101100")
                        result = result + 'ì';
                    if (binaryByte == "11101101")
                        result = result + 'í';
                    if (binaryByte == "11101110")
                        result = result + 'î';
                    if (binaryByte == "11101111")
                        result = result + 'ï';
                    if (binaryByte == "11110000")
                        result = result + 'ð';
                    if (binaryByte == "11110001")
                        result = result + 'ñ';
                    if (binaryByte == "11110010")
                        result = result + 'ò';
                    if (binaryByte == "11110011")
                        result = result + 'ó';
                    if (binaryByte == "11110100")
                        result = result + 'ô';
                    if (binaryByte == "11110101")
                        result = result + 'õ';
                    if (binaryByte == "11110110")
                        result = result + 'ö';
                    if (binaryByte == "11110111")
                        result = result + '÷';
                    if (binaryByte == "11111000")
                        result = result + 'ø';
                    if (binaryByte == "11111001")
                        result = result + 'ù';
                    if (binaryByte == "11111010")
                        result = result + 'ú';
                    if (binaryByte == "11111011")
                        result = result + 'û';
                    if (binaryByte == "11111100")
                        result = result + 'ü';
                    if (binaryByte == "11111101")
                        result = result + 'ý';
                    if (binaryByte == "11111110")
                        result = result + 'þ';
                    if (binaryByte == "11111111")
                        result = result + 'ÿ';
                    // Fallback for a group that matched no entry. After j groups, result should
                    // hold exactly j characters, so an unchanged length means nothing was
                    // appended. The group is parsed as base 2 and decoded through code page 1252;
                    // for example, "00001010" is not in the table, parses to 10 and becomes the
                    // character with that code. A group containing anything other than 0 and 1
                    // makes Convert.ToByte throw a FormatException, which ends the loop with only
                    // the earlier characters kept.
                    if (result.Length == j)
                        result = result + Encoding.GetEncoding(1252).GetString(new byte[] { Convert.ToByte(binaryByte, 2) });

                    // Must stay the last step of the iteration so the Substring call at the top of
                    // the loop reads the group matching j.
                    originalPosition += 8;
                }
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            // The full text on success; after a caught exception, only the groups decoded before
            // it.
            return result;
        }

        /// <summary>
        /// Encodes s with code page 1252 and writes every byte as eight '0' or '1' digits, the
        /// format BinaryToText reads back. For example, "A" encodes to byte 65 and gives
        /// "01000001", and "Ab" gives 16 digits. Empty input yields "".
        /// </summary>
        public static string CharacterToBinary(string s)
        {
            string binaryString = string.Empty;

            try
            {
                // This is a single-byte code page, so there is one byte per character and the
                // output length is 8 times the byte count.
                byte[] bytes = Encoding.GetEncoding(1252).GetBytes(s);

                for (int j = 0; j < bytes.Length; j++)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // Tests bit 7 (mask 128) on each pass, then the shift moves the next bit
                        // into place and drops the top bit, because the result is stored back into
                        // a byte. Tracing 65: the passes see 65, 130, 4, 8, 16, 32, 64 and 128,
                        // giving "01000001".
                        binaryString += (bytes[j] & 128) > 0 ? "1" : "0";
                        // bytes is a local array returned by GetBytes, so shifting it in place
                        // changes nothing outside this method.
                        bytes[j] <<= 1;
                    }
                }
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            // Digits for all bytes, or the digits written before an exception if one was caught.
            return binaryString;
        }
        /// <summary>
        /// Returns the Base64 form of the code page 1252 bytes of its input, e.g. "A" is byte 65
        /// and becomes "QQ==".
        /// </summary>
        public static string BinaryToCharacter(string strInput)
        {
            string base64String = string.Empty;

            try
            {
                byte[] bytes = Encoding.GetEncoding(1252).GetBytes(strInput);
                base64String = Convert.ToBase64String(bytes);
            }
            catch (FormatException ex) { MessageBox.Show(ex.Message.ToString()); }
            catch { }
            // Empty input gives "", and an exception during encoding leaves the empty string in
            // place.
            return base64String;
        }
    }
}
