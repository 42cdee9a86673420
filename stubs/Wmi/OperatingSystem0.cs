// Stand-in for the generated WMI class ROOT.CIMV2.OperatingSystem0 (Win32_OperatingSystem): the
// Caption and CSDVersion (service pack) of this machine's OS, from /etc/os-release on Linux and
// Environment.OSVersion elsewhere. Written from the callers (FormLog).
using System;
using System.IO;
using System.Linq;

namespace gallelia.RoyalTS.ROOT.CIMV2
{
	public class OperatingSystem0
	{
		public OperatingSystem0()
		{
			Caption = Environment.OSVersion.VersionString;
			CSDVersion = Environment.OSVersion.ServicePack;
			if (File.Exists("/etc/os-release"))
			{
				string name = File.ReadAllLines("/etc/os-release").FirstOrDefault(l => l.StartsWith("PRETTY_NAME="));
				if (name != null)
					Caption = name.Substring("PRETTY_NAME=".Length).Trim('"', '\'');
			}
		}

		public string Caption { get; private set; }

		public string CSDVersion { get; private set; }
	}
}
