using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Org.Mentalis.Utilities
{
	/// <summary>
	/// Specifies a privilege exception.
	/// </summary>
	public class PrivilegeException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PrivilegeException"/> class.
		/// </summary>
		public PrivilegeException() : base()
		{}
		/// <summary>
		/// Initializes a new instance of the <see cref="PrivilegeException"/> class.
		/// </summary>
		/// <param name="message">A string value which describes the exception.</param>
		public PrivilegeException(string message) : base(message)
		{}
	}

	/// <summary>
	/// Specifies available exit restart options (such as shut down, power off or log off).
	/// The valid options are defined by Microsoft Windows (c).
	/// </summary>
	public enum RestartOptions : int
	{
		/// <summary>
		/// Log off.
		/// </summary>
		LogOff		= 0x00, 
		/// <summary>
		/// Power off.
		/// </summary>
		PowerOff	= 0x08, 
		/// <summary>
		/// Reboot.
		/// </summary>
		Reboot		= 0x02, 
		/// <summary>
		/// Shut down.
		/// </summary>
		ShutDown	= 0x01, 
		/// <summary>
		/// Suspend.
		/// </summary>
		Suspend		= -1, 
		/// <summary>
		/// Hibernate.
		/// </summary>
		Hibernate	= -2
	}
	/// <summary>
	/// Defines the LUID structure.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct LUID 
	{
		/// <summary>
		/// The 64-bit LUID is split into two 32-bit halves. The order low then high must match the
		/// native layout.
		/// </summary>
		public int LowPart;
		public int HighPart; 
	}
	/// <summary>
	/// Defines the TOKEN_PRIVILEGES structure.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct TOKEN_PRIVILEGES
	{
		/// <summary>
		/// A single inline entry stands in for the native variable-length array, so this layout
		/// only fits a PrivilegeCount of 1. Its size is 4 + 12 = 16 bytes.
		/// </summary>
		public int PrivilegeCount;
		public LUID_AND_ATTRIBUTES Privileges;
	}
	/// <summary>
	/// Defines the LUID_AND_ATTRIBUTES structure.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct LUID_AND_ATTRIBUTES
	{
		/// <summary>
		/// With Pack = 1 this is 8 + 4 = 12 bytes, with no padding.
		/// </summary>
		public LUID pLuid;
		public int Attributes;
	}
}

internal class LookupTables {
	/// <summary>
	/// Both tables are null until assigned and are shared by all code in the assembly.
	/// </summary>
	internal static Hashtable Primary;
	internal static Hashtable Secondary;
}
