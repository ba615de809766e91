/*
 * Remote service that IPC clients call; each method hands its work to the F_Main form through
 * Invoke so it runs on the UI thread, which needs F_Main.AppFormShared set by the form's Load
 * first. setDebugOutput shows or hides the window and switches whether evalFormula logs.
 */
using System;
using System.Linq;

namespace TORTERIO.VBScript.IPC
{
	// IPC
	public class CommunicationService : MarshalByRefObject, IComService
	{

		private static bool pDebugOutputON = false;
		
		public CommunicationService ()
		{
		}

		public void myMsgTest (string text)
		{
			// Unlike evalFormula, this logs even when debug output is off.
			debugOutput("myMsgText: \"" + text);
		}

		public string evalFormula (string FormulaStr)
		{
			if (pDebugOutputON)
				debugOutput("Client sent 'evalFormular(\"" + FormulaStr + "\")'");

			F_Main.evalFormula d = new F_Main.evalFormula(F_Main.AppFormShared.evalFormulaWorker);
			string ReturnStr = F_Main.AppFormShared.Invoke(d, FormulaStr).ToString();

			if (pDebugOutputON)
				debugOutput("Server answered from 'evalFormular': \"" + ReturnStr);

			return ReturnStr;
		}
		public void setDebugOutput (bool setON)
		{
			F_Main.setVisible d = new F_Main.setVisible(F_Main.AppFormShared.setVisibleWorker);
			F_Main.AppFormShared.Invoke(d, setON);
			pDebugOutputON = setON;
		}

		private void debugOutput (string Str)
		{
			string StrTrim = Str.Trim();
			F_Main.addText d = new F_Main.addText( F_Main.AppFormShared.addTextWorker);
			F_Main.AppFormShared.TextBox1.Invoke(d, StrTrim);
		}
	}
}
