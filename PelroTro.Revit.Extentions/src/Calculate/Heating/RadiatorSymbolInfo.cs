/*
 * Holds a Revit family symbol with a power and a length, and formats them as one
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;

namespace PelroTro.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Throws if symbol is null; doubles use current-culture formatting, so 1.5 may print
            // as 1,5.
            return "symbolId=" + symbol.Id.ToString() + ";" + "Power=" + Power.ToString() + ";" + "Length=" + Length.ToString();
        }
    }
}
