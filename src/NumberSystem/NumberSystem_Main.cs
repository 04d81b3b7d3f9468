using System.Windows.Forms;
namespace NumberSystem
{
    internal enum converterOption
    {
        DecBin,
        DecHex,
        DecOct,
        BinDec,
        HecDec,
        OctDec
    }

}
