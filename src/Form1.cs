/*
 * Runs a tray-resident monitor. A 500 ms timer polls four process names, shows each one's last
 * found process ID and a running/stopped label, and compares with the previous tick to detect when
 * each one starts or stops. Those transitions launch the helper executable or close the helper,
 * third and first processes. Each tick also scans for a dialog titled 警告 and closes it when its
 * static text contains a set message. Closing the form only hides it; the exit button and tray
 * menu item are the ways to end the app.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
	public partial class Form1 {
	/// <summary>
	/// Window message sent through SendMessage to ask a window to close.
	/// </summary>
	public const int WM_CLOSE = 16;
	/// <summary>
	/// Each Status field keeps the matching ID label's text from the previous tick, so an empty
	/// value means the process was not found then.
	/// </summary>
	private string StatusWMC;
	private string StatusBWTHelper;
	private string StatusTVTest;
	private string StatusTVRec;
	/// <summary>
	/// Receives the process ID that Interaction.Shell returns when the helper is launched.
	/// </summary>
	private int ProcID;
	/// <summary>
	/// Dialog handle for which the message box was already shown, so the same dialog pops it up
	/// only once across ticks.
	/// </summary>
	private IntPtr hWndShownTopTitle;
	
	[DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto)]
	public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

	[DllImport("user32.dll", EntryPoint = "FindWindowEx", CharSet = CharSet.Auto)]
	public static extern int FindWindowEx(int hWnd1, int hWnd2, string lpsz1, string lpsz2);

	[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto, SetLastError = true)]
	public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

	[DllImport("user32.dll", EntryPoint = "GetWindowText", CharSet = CharSet.Auto)]
	static extern int GetWindowText(IntPtr hwnd, StringBuilder lpString, int cch);
	[DllImport("user32.dll", EntryPoint = "GetWindowTextLength", CharSet = CharSet.Auto)]
	static extern int GetWindowTextLength(IntPtr hwnd);

	private void Button1_Click(object sender, System.EventArgs e)
	{
		// Hides the tray icon before ending so it is removed from the notification area.
		NotifyIcon1.Visible = false;
		ProjectData.EndApp();
	}
	
	private void Timer1_Tick(object sender, System.EventArgs e)
	{
		StatusWMC = Label6.Text;
		Label6.Text = "";
		// Only the last matching process's ID survives. Conversion.Str prefixes non-negative
		// numbers with a space, so a found process never leaves the label empty, e.g. ID 1234
		// gives " 1234".
		foreach (Process foundProcess in Process.GetProcessesByName("ehshell"))
		{
			Label6.Text = Conversion.Str(foundProcess.Id);
		}
		
		StatusBWTHelper = Label7.Text;
		Label7.Text = "";
		foreach (Process foundProcess in Process.GetProcessesByName("bwthelper"))
		{
			Label7.Text = Conversion.Str(foundProcess.Id);
		}
		
		StatusTVTest = Label10.Text;
		Label10.Text = "";
		foreach (Process foundProcess in Process.GetProcessesByName("TVTest"))
		{
			Label10.Text = Conversion.Str(foundProcess.Id);
		}
		
		StatusTVRec = Label13.Text;
		Label13.Text = "";
		foreach (Process foundProcess in Process.GetProcessesByName("RecTest"))
		{
			Label13.Text = Conversion.Str(foundProcess.Id);
		}
		
		if ((Label6.Text ?? "") == ("")) {
			Label3.Text = "未起動";
		} else {
			Label3.Text = "起動中";
		}
		
		if ((Label7.Text ?? "") == ("")) {
			Label4.Text = "未起動";
		} else {
			Label4.Text = "起動中";
		}
		
		if ((Label10.Text ?? "") == ("")) {
			Label9.Text = "未起動";
		} else {
			Label9.Text = "起動中";
		}
		
		if ((Label13.Text ?? "") == ("")) {
			Label12.Text = "未起動";
		} else {
			Label12.Text = "起動中";
		}
		
		// Rising edge of the first process: found now but not on the previous tick. The helper is
		// launched only if no instance of it was found this tick.
		if (((Label6.Text ?? "") != ("")) && ((StatusWMC ?? "") == (""))) {
			if ((Label7.Text ?? "") == ("")) {
				ProcID = Interaction.Shell("bwthelper.exe", Microsoft.VisualBasic.AppWinStyle.NormalFocus);
			}
		}
		// Fires when the first process has just stopped or the fourth has just started. The helper
		// is closed by its window class, and the third and first processes by their main windows.
		if ((((Label6.Text ?? "") == ("")) && ((StatusWMC ?? "") != (""))) || (((Label13.Text ?? "") != "") && ((StatusTVRec ?? "") == ""))) {
			if ((Label7.Text ?? "") != ("")) {
				IntPtr objWindow = FindWindow("BWTHelper", null);
				if (!objWindow.Equals(IntPtr.Zero)) {
					SendMessage(objWindow, WM_CLOSE, 0, 0);
				}
			}
			if ((Label10.Text ?? "") != ("")) {
				Process[] tvTestProcesses = Process.GetProcessesByName("TVTest");
				foreach (Process foundProcess in tvTestProcesses)
				{
					foundProcess.CloseMainWindow();
				}
				if ((Label10.Text ?? "") != ("")) {
					Process[] processes = Process.GetProcessesByName("ehshell");
					foreach (Process foundProcess in processes)
					{
						foundProcess.CloseMainWindow();
					}
				}
			}
		}
		
		IntPtr hWndTopTitle;
		IntPtr hWndAccessChildChild, hWndAccessChild;
		int textLen;
		hWndTopTitle = FindWindow(null, "警告");
		if (!hWndTopTitle.Equals(IntPtr.Zero)) {
			// The first Static child is checked for the message; a dialog without one ends the
			// tick.
			hWndAccessChild = (IntPtr)FindWindowEx((int)hWndTopTitle, 0, "Static", null);
			if (hWndAccessChild.Equals(IntPtr.Zero)) {
				return;
			}
			textLen = GetWindowTextLength(hWndAccessChild);
			if (textLen > 0) {
				StringBuilder sb;
				sb = new StringBuilder("", textLen + 1);
				int gottextLen;
				gottextLen = GetWindowText(hWndAccessChild, sb, sb.Capacity);
				if (gottextLen > 0) {
					if ((Strings.InStr(sb.ToString(), "1.0.2より新しいファームウェアです。", CompareMethod.Binary) != 0)) {
						SendMessage(hWndTopTitle, WM_CLOSE, 0, 0);
						return;
					}
				}
			}
			// Passing the first child as hWnd2 makes FindWindowEx return the next Static sibling
			// after it.
			hWndAccessChildChild = (IntPtr)FindWindowEx((int)hWndTopTitle, (int)hWndAccessChild, "Static", null);
			if (hWndAccessChildChild.Equals(IntPtr.Zero)) {
				// A dialog with a single Static child shows the message box once per dialog
				// handle.
				if (!hWndTopTitle.Equals(hWndShownTopTitle)) {
					hWndShownTopTitle = hWndTopTitle;
					Microsoft.VisualBasic.Interaction.MsgBox("Microsoft Access は起動していますが何も開いていません", MsgBoxStyle.OkOnly);
				}
				return;
			}
			textLen = GetWindowTextLength(hWndAccessChildChild);
			if (textLen > 0) {
				StringBuilder sb;
				sb = new StringBuilder("", textLen + 1);
				int gottextLen;
				gottextLen = GetWindowText(hWndAccessChildChild, sb, sb.Capacity);
				if (gottextLen > 0) {
					if ((Strings.InStr(sb.ToString(), "1.0.2より新しいファームウェアです。", CompareMethod.Binary) != 0)) {
						SendMessage(hWndTopTitle, WM_CLOSE, 0, 0);
					}
				}
			} else {
				// A second Static with no text puts both handles in the text box, separated by a
				// colon.
				TextBox1.Text = hWndTopTitle.ToString() + ":" + hWndAccessChildChild.ToString();
			}
		}
	}
	
	private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// Only a Windows shutdown lets the close proceed. If e is not a FormClosingEventArgs, the
		// comparison is false and the close is cancelled, which hides the form instead.
		if ((e as System.Windows.Forms.FormClosingEventArgs)?.CloseReason == System.Windows.Forms.CloseReason.WindowsShutDown) {
			return;
		}
		e.Cancel = true;
		this.Visible = false;
		WindowState = System.Windows.Forms.FormWindowState.Minimized;
	}

	private void Button2_Click(object sender, System.EventArgs e)
	{
		this.Visible = false;
		WindowState = System.Windows.Forms.FormWindowState.Minimized;
	}

	private void 終了XToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		NotifyIcon1.Visible = false;
		ProjectData.EndApp();
	}
	
	private void メインウィンドウ表示ToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		this.Visible = true;
		WindowState = System.Windows.Forms.FormWindowState.Normal;
	}
	
	private void Form1_Load(object sender, System.EventArgs e)
	{
		// The form starts hidden, so it only appears through a tray double-click or the menu item.
		this.Visible = false;
		WindowState = System.Windows.Forms.FormWindowState.Minimized;
		NotifyIcon1.Visible = true;
	}
	
	private void NotifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		this.Visible = true;
		WindowState = System.Windows.Forms.FormWindowState.Normal;
	}
	
	private void Label8_Click(object sender, System.EventArgs e)
	{
	}
	
	private void Button3_Click(object sender, System.EventArgs e)
	{
		// WM_CLOSE goes to the TVTest-class window only when an ID was shown on the last tick.
		// Every process of that name is then asked to close its main window regardless.
		if ((Label10.Text ?? "") != ("")) {
			IntPtr objWindow = FindWindow("TVTest", null);
			if (!objWindow.Equals(IntPtr.Zero)) {
				SendMessage(objWindow, WM_CLOSE, 0, 0);
			}
		}
		
		foreach (Process foundProcess in Process.GetProcessesByName("TVTest"))
		{
			foundProcess.CloseMainWindow();
		}
	}
}
}
