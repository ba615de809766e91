/*
 * Runs the server program in this process by invoking its entry point on a background STA thread,
 * and calls it over IPC through a remoting proxy. The Server fixture is shared by all tests, so
 * they see one form and one evaluator. UI state is read on the form's own thread through OnUi, and
 * the log is the text of the form's first control. The custom orderer puts the closing test last,
 * because closing the form ends the server that the other tests use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace TORTERIO.VBScript.IPC.Tests
{
	// Startet das Programm einmal wie es selbst startet (Einsprungpunkt auf einem STA-Thread) und spricht es als Client über IPC an
	public class Server
	{
		/// <summary>
		/// GetObject only builds a proxy and contacts the server on the first call, so it can be
		/// created before the server thread starts.
		/// </summary>
		public readonly IComService Client = (IComService)Activator.GetObject(typeof(IComService), "ipc://VBXChannel/VBXRemoteObj");

		public Server ()
		{
			// The empty string array matches the Main(string[] Args) signature.
			Thread AppThread = new Thread(() => typeof(F_Main).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
			// Windows Forms needs a single-threaded apartment.
			AppThread.SetApartmentState(ApartmentState.STA);
			// A background thread does not keep the test process alive after the run.
			AppThread.IsBackground = true;
			AppThread.Start();
			// F_Main_Load ist durch, wenn setVisibleWorker(false) das Fenster aus der Taskleiste genommen hat
			Assert.True(SpinWait.SpinUntil(() => F_Main.AppFormShared != null && !F_Main.AppFormShared.ShowInTaskbar && F_Main.AppFormShared.IsHandleCreated, 60000));
		}

		public static T OnUi<T> (Func<T> f)
		{
			// Mono erzeugt das Fenster nach einer Änderung von ShowInTaskbar asynchron neu
			SpinWait.SpinUntil(() => F_Main.AppFormShared.IsHandleCreated, 10000);
			// Invoke runs f on the form's UI thread and returns its result as an object, so it
			// must be cast back to T.
			return (T)F_Main.AppFormShared.Invoke(f);
		}

		public static string Log ()
		{
			return OnUi(() => F_Main.AppFormShared.Controls[0].Text);
		}
	}

	// Schließen beendet den Server: dieser Test läuft als letzter
	public class CloseLast : ITestCaseOrderer
	{
		public IEnumerable<TTestCase> OrderTestCases<TTestCase> (IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
		{
			// False sorts before true and OrderBy keeps ties in order, so [A, Close, B] becomes
			// [A, B, Close].
			return testCases.OrderBy(t => t.TestMethod.Method.Name == nameof(ServerTests.ClosingTheFormReleasesTheEvaluator));
		}
	}

	[TestCaseOrderer("TORTERIO.VBScript.IPC.Tests.CloseLast", "TORTERIO.VBScript.IPC.Tests")]
	public class ServerTests : IClassFixture<Server>
	{
		private readonly Server pServer;

		public ServerTests (Server server)
		{
			pServer = server;
		}

		[Fact]
		public void StartedServerIsMinimizedAndAnswersThroughIpc ()
		{
			Assert.Equal(System.Windows.Forms.FormWindowState.Minimized, Server.OnUi(() => F_Main.AppFormShared.WindowState));
			Assert.Equal("3", pServer.Client.evalFormula("1+2"));
		}

		[Fact]
		public void FormulasAreEvaluatedLikeVB ()
		{
			Assert.Equal("4", pServer.Client.evalFormula("Sqrt(16)"));
			// Integers are treated as doubles, so 10 / 4 gives 2.5 and not 2.
			Assert.Equal("2.5", pServer.Client.evalFormula("10 / 4"));
			Assert.Equal("abcd", pServer.Client.evalFormula("\"ab\" + \"cd\""));
			Assert.Equal("True", pServer.Client.evalFormula("2 > 1 And 3 > 2"));
		}

		[Fact]
		public void BrokenFormulaComesBackUnchanged ()
		{
			// A formula that cannot be compiled is sent back as it was given.
			Assert.Equal("1+", pServer.Client.evalFormula("1+"));
		}

		[Fact]
		public void DebugOutputShowsWindowAndLogsRequestsWhileOn ()
		{
			pServer.Client.setDebugOutput(true);
			Assert.True(Server.OnUi(() => F_Main.AppFormShared.Visible && F_Main.AppFormShared.ShowInTaskbar));
			Assert.Equal("6", pServer.Client.evalFormula("2*3"));
			// The newest entry is at the top, so the answer comes before the request that caused
			// it.
			Assert.StartsWith("Server answered from 'evalFormular': \"6\r\nClient sent 'evalFormular(\"2*3\")'\r\n", Server.Log());
			// Exactly one open form means no error dialog was shown.
			Assert.Single(Server.OnUi(() => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToArray())); // kein Fehlerfenster

			pServer.Client.setDebugOutput(false);
			Assert.False(Server.OnUi(() => F_Main.AppFormShared.Visible || F_Main.AppFormShared.ShowInTaskbar));
			string Before = Server.Log();
			Assert.Equal("8", pServer.Client.evalFormula("2*4"));
			// With debug output off, a request adds nothing to the log.
			Assert.Equal(Before, Server.Log());
		}

		[Fact]
		public void TestMessageIsWrittenAtTheTop ()
		{
			pServer.Client.myMsgTest("hello");
			Assert.StartsWith("myMsgText: \"hello\r\n", Server.Log());
		}

		[Fact]
		public void ClosingTheFormReleasesTheEvaluator ()
		{
			F_Main Form = F_Main.AppFormShared;
			// Returning 0 only gives OnUi a result type.
			Server.OnUi(() => { Form.Close(); return 0; });
			Assert.True(Form.IsDisposed);
			Assert.ThrowsAny<Exception>(() => TORTERIOTools.ISHVBXEvaluator.VBXEvaluate("1+2"));

			// Fehlstart: ein zweites Formular im selben Prozess kann den IPC-Kanal nicht noch einmal registrieren
			F_Main Second = null;
			Thread FormThread = new Thread(() => { Second = new F_Main(); System.Windows.Forms.Application.Run(Second); });
			FormThread.SetApartmentState(ApartmentState.STA);
			FormThread.IsBackground = true;
			FormThread.Start();
			System.Windows.Forms.Form ErrBox = null;
			// The first open form that is not an F_Main is the error box from the failed channel
			// registration.
			Assert.True(SpinWait.SpinUntil(() => (ErrBox = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => !(f is F_Main))) != null, 30000));
			ErrBox.Invoke(new Action(ErrBox.Close));
			// Closing the error box must let the second form's message loop end.
			Assert.True(FormThread.Join(30000));
			Assert.True(Second.IsDisposed);
			Assert.ThrowsAny<Exception>(() => TORTERIOTools.ISHVBXEvaluator.VBXEvaluate("1+2"));
		}
	}
}
