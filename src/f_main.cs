/*
 * Hosts the debug window that also acts as the IPC server. On first Load it stores itself in
 * AppFormShared, initializes the evaluator, opens an IPC channel and publishes
 * CommunicationService, then hides itself, or closes on failure. CommunicationService calls the
 * public worker methods on the UI thread through the delegates declared here, and closing the form
 * finalizes the evaluator.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TORTERIO.VBScript.IPC
{
	public partial class F_Main
	{
		
		// === im Server laufend ===
		public delegate void setVisible(bool setON);
		public delegate void addText(string Str);
		public delegate string evalFormula(string FormulaStr);
		
		public F_Main ()
		{
			this.Load += this.F_Main_Load;
			this.FormClosing += this.F_Main_FormClosing;
			InitializeComponent();
		}


		public static F_Main AppFormShared; // shared fuer Zugriff UI-Thread
		private static bool pInitializeErrMsgSent = false; // message nur einmal ausgeben

		private void F_Main_Load(System.Object sender, System.EventArgs e)
		{
			// Mono löst Load erneut aus, wenn ShowInTaskbar das Fenster neu erzeugt: Initialisierung nur einmal je Formular
			if (AppFormShared == this)
				return;

			// Set before the channel is registered, so a remote call that arrives already finds
			// the form to invoke on.
			AppFormShared = this;
			bool ok = true;

			try
			{
				if (ok)
				{
					ok = TORTERIOTools.ISHVBXEvaluator.Initialize();
					if (!ok)
						Interaction.MsgBox("Fehler bei Initialisierung von ISHVBExtender", Microsoft.VisualBasic.MsgBoxStyle.Critical, null);
				}

				if (ok)
				{
					// ebenso für IP-Remoting
					System.Collections.Hashtable ROChannelProps = new System.Collections.Hashtable();
					ROChannelProps["portName"] = "VBXChannel";
					// The pipe's access list admits only the account running this process, by its
					// name.
					ROChannelProps["authorizedGroup"] = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
					System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider ROServerProvider = new System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider();
					ROServerProvider.TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Low;
					System.Runtime.Remoting.Channels.Ipc.IpcChannel ROChannel = new System.Runtime.Remoting.Channels.Ipc.IpcChannel(ROChannelProps, null, ROServerProvider);
					System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(ROChannel, false);

					// Singleton mode means one CommunicationService instance serves every client
					// call on "VBXRemoteObj".
					System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType(typeof(TORTERIO.VBScript.IPC.CommunicationService), "VBXRemoteObj", System.Runtime.Remoting.WellKnownObjectMode.Singleton);

				}
			}
			catch (Exception ex)
			{
				ok = false;
				Interaction.MsgBox("Fehler bei Initialisierung von ISHVBExtender" + "\r\n" + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.Critical, null);
			}


			// On success the window starts hidden; on any failure, including a thrown exception,
			// the form closes.
			if (ok)
				setVisibleWorker(false);
			else
				Close();
		}

		private void F_Main_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				TORTERIOTools.ISHVBXEvaluator.myFinalize(); // wichtig, um beim anderen Zugriff vorhanden zu sein
			}
			catch (Exception ex)
			{
			}
		}
		
		private void addTextToTextbox(string Str)
		{
			// New lines go on top, so the newest message is always first.
			this.TextBox1.Text = Str + "\r\n" + TextBox1.Text;
			if (this.Visible)
			{
				this.TextBox1.Refresh();
				System.Windows.Forms.Application.DoEvents();
			}
		}

		public void addTextWorker(string Str)
		{
			this.TextBox1.Text = Str + "\r\n" + TextBox1.Text;
			this.TextBox1.Refresh();
			System.Windows.Forms.Application.DoEvents();
		}
		
		public string evalFormulaWorker(string FormulaStr)
		{
			// Starts as the input, so an evaluation that throws or yields null returns the formula
			// text unchanged; e.g. a failing "1+" comes back as "1+".
			string Result = FormulaStr;
			object Erg = null;

			try
			{
				Erg = TORTERIOTools.ISHVBXEvaluator.VBXEvaluate(FormulaStr);
			}
			catch (Exception ex)
			{
			}


			if (Erg != null)
				Result = Erg.ToString();

			return Result;
			
		}
		
		// Controls brauchen die delegates, um von anderen Threads / UI-Exceptions angreifbar zu sein:
		public void setVisibleWorker(bool setON)
		{
			// ShowInTaskbar serves as the shown/hidden state: when it already equals setON only
			// DoEvents runs; e.g. setON false while it is true minimizes, removes the taskbar
			// button and hides the form.
			if (setON != ShowInTaskbar)
			{
				if (setON)
				{
					this.Visible = true;
					this.WindowState = System.Windows.Forms.FormWindowState.Normal;
					this.ShowInTaskbar = true;
					this.BringToFront();
				}
				else
				{
					this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
					this.ShowInTaskbar = false;
					this.Visible = false;
				}
			}
			System.Windows.Forms.Application.DoEvents();
		}

	}

}
