using System;
using System.Diagnostics;
using Xunit;

namespace WindowsApplication1.Tests
{
	// The built program as a process of its own, worked with xdotool through its tray icon,
	// which trayer (run.sh's system tray) docks at the top left of the screen.
	public class ProgramTests
	{
		static void XDoTool(string arguments)
		{
			using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
				if (!xdotool.WaitForExit(10000))
					xdotool.Kill();
		}

		[Theory]
		[InlineData("mousemove 12 12 click --repeat 2 1 mousemove 400 580 sleep 1 search --onlyvisible --name \"^BWTHelper Controler$\" key --window %1 space")]
		[InlineData("mousemove 12 12 click 3 sleep 1 mousemove 60 48 click 1")]
		public void EndsFromButton1OrTrayMenu(string clicks)
		{
			var start = new ProcessStartInfo("mono", "WindowsApplication1.exe") { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory };
			using (Process program = Process.Start(start))
			{
				XDoTool("search --sync --onlyvisible --name \"^BWTHelper Controler$\" sleep 1");
				XDoTool(clicks);
				bool ended = program.WaitForExit(10000);
				if (!ended)
					program.Kill();
				Assert.True(ended);
				Assert.Equal(0, program.ExitCode);
			}
		}
	}
}
