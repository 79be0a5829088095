/*
 * These tests drive Form1 on the test's own thread and pump messages so that its timer can poll
 * running processes. Each test calls Start, launches programs by name with Run, and then waits in
 * Pump until labels or process lists reach the expected state. Dispose hides the tray icon,
 * disposes the form and kills every process with a watched name, so the next test starts without
 * leftovers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
	// Form1 as Program starts it, its timer run by pumping messages, with the stand-ins of stubs/ on PATH.
	public class FormTests : IDisposable
	{
		Form1 form;

		// Mono runs a form's timer on the thread that made it: the test's own.
		void Start()
		{
			form = new Form1();
			form.Show();
		}

		/// <summary>
		/// Start must have run first, because form is used here without a null check.
		/// </summary>
		public void Dispose()
		{
			form.NotifyIcon1.Visible = false; // under Mono, disposing it leaves the icon in the tray
			form.Dispose();
			// Processes the messages that the disposal posted before any process is killed.
			Application.DoEvents();
			// This list includes bwthelper, which the form starts itself, so it is also cleaned
			// up.
			foreach (string name in new[] { "ehshell", "bwthelper", "TVTest", "RecTest" })
				foreach (Process process in Process.GetProcessesByName(name))
				{
					process.Kill();
					process.WaitForExit();
				}
		}

		/// <summary>
		/// Checks done every 50 ms and pumps messages in between so the form's timer ticks. After 5
		/// seconds it asserts once more, so a timeout fails the test.
		/// </summary>
		static void Pump(Func<bool> done)
		{
			for (DateTime end = DateTime.Now.AddSeconds(5); !done() && DateTime.Now < end; Thread.Sleep(50))
				Application.DoEvents();
			Assert.True(done());
		}

		static Process Run(string name, string arguments = "")
		{
			return Process.Start(new ProcessStartInfo(name, arguments) { UseShellExecute = false });
		}

		[Fact]
		public void StartsResidentWithTrayIcon()
		{
			Start();
			Application.DoEvents();
			Assert.True(form.NotifyIcon1.Visible);
			Assert.NotNull(form.NotifyIcon1.Icon);
		}

		[Fact]
		public void TrayIconAndMenuShowWindow()
		{
			Start();
			form.Visible = false;
			// NotifyIcon has no public way to raise a double click, so the protected handler is
			// invoked through reflection.
			typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.NotifyIcon1, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
			Assert.True(form.Visible);
			form.Visible = false;
			form.メインウィンドウ表示ToolStripMenuItem.PerformClick();
			Assert.True(form.Visible);
			Assert.Equal(FormWindowState.Normal, form.WindowState);
		}

		[Fact]
		public void HidesInsteadOfClosing()
		{
			Start();
			form.Button2.PerformClick();
			Assert.False(form.Visible);
			form.Visible = true;
			form.Close();
			Assert.False(form.Visible);
			Assert.False(form.IsDisposed);
			var shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false); // as .NET raises Closing on logoff or shutdown
			// OnClosing is invoked instead of Close so that the same args object can be checked
			// afterwards. Cancel staying false means the form lets a shutdown close it.
			typeof(Form).GetMethod("OnClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { shutdown });
			Assert.False(shutdown.Cancel);
		}

		[Fact]
		public void WatchesTheFourPrograms()
		{
			Start();
			Process recTest = Run("RecTest");
			Pump(() => form.Label12.Text == "起動中");
			Process tvTest = Run("TVTest");
			Pump(() => form.Label9.Text == "起動中");
			// The ID labels may hold padding, so the text is trimmed before it is compared.
			Assert.Equal(recTest.Id.ToString(), form.Label13.Text.Trim());
			Assert.Equal(tvTest.Id.ToString(), form.Label10.Text.Trim());
			Assert.Equal(new[] { "未起動", "", "未起動", "" }, new[] { form.Label3.Text, form.Label6.Text, form.Label4.Text, form.Label7.Text });
			recTest.Kill();
			Pump(() => form.Label12.Text == "未起動" && form.Label13.Text == "");
		}

		[Fact]
		public void StartsBwtHelperWhenWmcStarts()
		{
			Start();
			Run("ehshell");
			// Exactly one bwthelper must exist, so the form starts only one copy.
			Pump(() => form.Label4.Text == "起動中" && Process.GetProcessesByName("bwthelper").Length == 1);
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ClosesBwtHelperAndTvTestWhenWmcEndsOrRecTestStarts(bool wmcEnds)
		{
			Start();
			Process wmc = Run("ehshell"), tvTest = Run("TVTest");
			// Waits until both ID labels are filled, so the form has seen both processes before
			// the trigger.
			Pump(() => form.Label7.Text != "" && form.Label10.Text != "");
			if (wmcEnds)
				wmc.Kill();
			else
				Run("RecTest");
			Pump(() => tvTest.HasExited && Process.GetProcessesByName("bwthelper").Length == 0);
		}

		[Theory]
		[InlineData("1.0.2より新しいファームウェアです。", "OK", true, 0)]
		[InlineData("更新してください", "1.0.2より新しいファームウェアです。", true, 0)]
		[InlineData("更新してください", "OK", false, 0)]
		[InlineData("更新してください", "", false, 1)]
		public void ClosesFirmwareWarning(string first, string second, bool closed, int boxes)
		{
			Start();
			var shown = new HashSet<Form>();
			var closer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true }; // ticks inside a message box's own loop
			// Closes every open form except the main one and records each in shown.
			closer.Tick += (sender, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(other => other != form).ToList()) { shown.Add(box); box.Close(); } };
			Run("TVTest", "警告 " + first + " " + second);
			// SpinUntil pumps no messages and only waits up to 5 seconds for the window to appear.
			Assert.True(SpinWait.SpinUntil(() => Form1.FindWindow(null, "警告") != IntPtr.Zero, 5000));
			DateTime ticks = DateTime.Now.AddSeconds(1.5);
			Pump(() => DateTime.Now > ticks || Form1.FindWindow(null, "警告") == IntPtr.Zero);
			Assert.Equal(closed, Form1.FindWindow(null, "警告") == IntPtr.Zero);
			// The timer is disposed before counting, so no later tick can add to shown.
			closer.Dispose();
			Assert.Equal(boxes, shown.Count);
		}

		[Fact]
		public void Button3ClosesTvTest()
		{
			Start();
			Process tvTest = Run("TVTest");
			Pump(() => form.Label10.Text != "");
			form.Button3.PerformClick();
			Assert.True(tvTest.WaitForExit(5000));
		}
	}
}
