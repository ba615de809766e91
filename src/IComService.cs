using System;

namespace TORTERIO.VBScript.IPC
{
	// IPC: Schnittstelle, über die die Clients das Remote-Objekt "VBXRemoteObj" ansprechen
	public interface IComService
	{
		void myMsgTest (string text);
		string evalFormula (string FormulaStr);
		void setDebugOutput (bool setON);
	}
}
