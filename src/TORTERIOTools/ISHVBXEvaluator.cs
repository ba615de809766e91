// Formel-Auswertung für den VBX-Server: anstelle der Windows-Script-Engine (auf diesem System nicht vorhanden)
// wird die Auswertung an das NuGet-Paket Flee 2.0.0 (VB-ähnliche Ausdruckssprache) übergeben.
using System;

namespace TORTERIOTools
{
	public static class ISHVBXEvaluator
	{
		private static Flee.PublicTypes.ExpressionContext pContext = null;

		public static bool Initialize ()
		{
			try
			{
				pContext = new Flee.PublicTypes.ExpressionContext();
				pContext.Options.IntegersAsDoubles = true; // "/" teilt wie in VB immer als Gleitkomma
				pContext.Imports.AddType(typeof(Math)); // Funktionen wie Sqrt(16)
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public static object VBXEvaluate (string FormulaStr)
		{
			return pContext.CompileDynamic(FormulaStr).Evaluate();
		}

		public static void myFinalize ()
		{
			pContext = null;
		}
	}
}
