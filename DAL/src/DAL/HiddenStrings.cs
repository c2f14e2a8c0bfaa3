using System;

// The compiled program looks some of its strings and numbers up by index in a table that is not
// part of the source. These are the lookups as the code calls them; the table is not restored
// here, so each one throws.
namespace A
{
    public static class W
    {
        public static string D(int index)
        {
            throw new NotSupportedException("Hidden string table W.D is not part of the source.");
        }
    }

    public static class H
    {
        public static int S(int index)
        {
            throw new NotSupportedException("Hidden number table H.S is not part of the source.");
        }
    }

    public static class HCT
    {
        public static string N(int index)
        {
            throw new NotSupportedException("Hidden string table HCT.N is not part of the source.");
        }
    }

    public static class VCT
    {
        public static int P(int index)
        {
            throw new NotSupportedException("Hidden number table VCT.P is not part of the source.");
        }

        public static float J(int index)
        {
            throw new NotSupportedException("Hidden number table VCT.J is not part of the source.");
        }
    }

    public static class YUT
    {
        public static void U(string text)
        {
            throw new NotSupportedException("Hidden helper YUT.U is not part of the source.");
        }
    }
}
