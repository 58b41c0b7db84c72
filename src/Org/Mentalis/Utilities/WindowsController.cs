using System;
using System.Runtime.InteropServices;

namespace Org.Mentalis.Utilities
{
	/// <summary>
	/// Logs off, shuts down, restarts, suspends or hibernates Windows.
	/// </summary>
	public class WindowsController
	{
		private const int TOKEN_ADJUST_PRIVILEGES = 0x20;
		private const int TOKEN_QUERY = 0x08;
		private const int SE_PRIVILEGE_ENABLED = 0x02;
		private const int ERROR_NOT_ALL_ASSIGNED = 1300;
		private const int EWX_FORCE = 0x04;
		private const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";

		[DllImport("kernel32.dll")]
		private static extern IntPtr GetCurrentProcess();
		[DllImport("kernel32.dll")]
		private static extern int CloseHandle(IntPtr hObject);
		[DllImport("advapi32.dll", SetLastError = true)]
		private static extern int OpenProcessToken(IntPtr ProcessHandle, int DesiredAccess, ref IntPtr TokenHandle);
		[DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern int LookupPrivilegeValue(string lpSystemName, string lpName, ref LUID lpLuid);
		[DllImport("advapi32.dll", SetLastError = true)]
		private static extern int AdjustTokenPrivileges(IntPtr TokenHandle, int DisableAllPrivileges, ref TOKEN_PRIVILEGES NewState, int BufferLength, IntPtr PreviousState, IntPtr ReturnLength);
		[DllImport("user32.dll", SetLastError = true)]
		private static extern int ExitWindowsEx(int uFlags, int dwReason);
		[DllImport("powrprof.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.I1)]
		private static extern bool SetSuspendState([MarshalAs(UnmanagedType.I1)] bool bHibernate, [MarshalAs(UnmanagedType.I1)] bool bForce, [MarshalAs(UnmanagedType.I1)] bool bWakeupEventsDisabled);

		/// <summary>
		/// Exits Windows in the given way, after enabling the shutdown privilege of this process.
		/// </summary>
		/// <param name="how">One of the <see cref="RestartOptions"/> values.</param>
		/// <param name="force">True to close applications without asking them.</param>
		/// <exception cref="PrivilegeException">A call to Windows failed.</exception>
		public static void ExitWindows(RestartOptions how, bool force)
		{
			EnableShutdownPrivilege();
			bool done;
			if (how == RestartOptions.Suspend || how == RestartOptions.Hibernate)
				done = SetSuspendState(how == RestartOptions.Hibernate, force, false);
			else
				done = ExitWindowsEx((int)how | (force ? EWX_FORCE : 0), 0) != 0;
			if (!done)
				throw new PrivilegeException("Exiting Windows failed, error " + Marshal.GetLastWin32Error() + ".");
		}

		/// <summary>
		/// Enables SE_SHUTDOWN_NAME on the token of this process.
		/// </summary>
		/// <exception cref="PrivilegeException">The privilege could not be enabled.</exception>
		private static void EnableShutdownPrivilege()
		{
			IntPtr token = IntPtr.Zero;
			if (OpenProcessToken(GetCurrentProcess(), TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref token) == 0)
				throw new PrivilegeException("OpenProcessToken failed, error " + Marshal.GetLastWin32Error() + ".");
			try
			{
				TOKEN_PRIVILEGES tp = new TOKEN_PRIVILEGES();
				tp.PrivilegeCount = 1;
				tp.Privileges.Attributes = SE_PRIVILEGE_ENABLED;
				if (LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Privileges.pLuid) == 0)
					throw new PrivilegeException("LookupPrivilegeValue failed, error " + Marshal.GetLastWin32Error() + ".");
				// AdjustTokenPrivileges also succeeds when the privilege was not assigned; the last
				// error tells.
				if (AdjustTokenPrivileges(token, 0, ref tp, 0, IntPtr.Zero, IntPtr.Zero) == 0 || Marshal.GetLastWin32Error() == ERROR_NOT_ALL_ASSIGNED)
					throw new PrivilegeException("AdjustTokenPrivileges failed, error " + Marshal.GetLastWin32Error() + ".");
			}
			finally
			{
				CloseHandle(token);
			}
		}
	}
}
