/*
 * Calls the static converters directly, without the main window; calls that may show a message box
 * run inside CloseMessageBoxes, whose returned list shows how many boxes appeared.
 */
using Xunit;

namespace NumberSystem.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void TextAndBinaryConvertBothWays()
        {
            // Each character becomes eight bits, so the two characters of "Hi" give a 16-digit
            // string.
            Assert.Equal("0100100001101001", BinaryConverter.CharacterToBinary("Hi"));
            Assert.Equal("Hi", BinaryConverter.BinaryToText("0100100001101001"));
            // The round trip includes a non-ASCII letter, a euro sign, a tab and a newline, so
            // multi-byte characters must survive encoding and decoding.
            Assert.Equal("café €\tA\n", BinaryConverter.BinaryToText(BinaryConverter.CharacterToBinary("café €\tA\n")));
        }

        [Fact]
        public void BinaryToTextRejectsALengthNotAMultipleOfEight()
        {
            string result = null;
            // Seven digits is not a multiple of eight, so exactly one message box appears and the
            // result is the empty string.
            Assert.Single(NumberSystem_MainTests.CloseMessageBoxes(() => result = BinaryConverter.BinaryToText("0100100")));
            Assert.Equal("", result);
        }

        [Fact]
        public void TextConvertersAsWritten()
        {
            Assert.Equal("Hi", HexadecimalConverter.HexStringToAscii("4869"));
            Assert.Equal("SGk=", BinaryConverter.BinaryToCharacter("Hi"));
            Assert.Equal("Y2Fm6Q==", BinaryConverter.BinaryToCharacter("café"));
            Assert.Equal("4a6b", HexadecimalConverter.ConvertToHex("4A6B"));
        }

        [Fact]
        public void SimpleConvertersReadTheirBase()
        {
            NumberSystem_MainTests.CloseMessageBoxes(() =>
            {
                Assert.Equal("FF", HexadecimalConverter.ConvertToHexSimple("255"));
                Assert.Equal("255", HexadecimalConverter.ConvertHexToDecSimple("FF"));
                // Reading 17 as octal digits gives 1*8+7 = 15.
                Assert.Equal("15", OctalConverter.OctalToDecimalSimple(17));
                Assert.Equal("15", Octal_Dec_Hex_Bin_Converter.DecimalToOctal(17));
            });
        }

        [Fact]
        public void SimpleConvertersShowTheMessageForABadDigit()
        {
            // G is not a hex digit and 8 is not an octal digit, so each call must show exactly one
            // box.
            Assert.Single(NumberSystem_MainTests.CloseMessageBoxes(() => HexadecimalConverter.ConvertHexToDecSimple("G1")));
            Assert.Single(NumberSystem_MainTests.CloseMessageBoxes(() => OctalConverter.OctalToDecimalSimple(18)));
        }
    }
}
