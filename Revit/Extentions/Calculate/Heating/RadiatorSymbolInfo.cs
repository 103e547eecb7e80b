/*
 * Pairs a Revit family type with a power and a length, and prints all three as one
 * semicolon-separated string.
 */
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.Extentions.Calculate.Heating
{
	public class RadiatorSymbolInfo
	{
		public FamilySymbol symbol;
		public double Power;
		public double Length;

		public RadiatorSymbolInfo(FamilySymbol symbol,
			double Power,
			double Length
			)
		{
			this.symbol = symbol;
			this.Power = Power;
			this.Length = Length;
		}

		public override string ToString()
		{
			// Throws if symbol is null, because symbol.Id is read without a check.
			return "symbolId=" + symbol.Id + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
		}
	}
}
