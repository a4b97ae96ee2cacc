using System;
using System.DirectoryServices;

namespace RemoveIISVroot
{
	class IisVirtualRootRemover
	{

		[STAThread]
		static void Main( string[] args )
		{
			Console.WriteLine("Checking if ISS is installed and if there is a prior version if webadmin installed.");
			string strVDirName = "webadmin";
			try
			{
				// Site 1 is the default web site in the IIS metabase path.
				DirectoryEntry myDir = new DirectoryEntry("IIS://localhost/w3svc/1/root");
				Console.WriteLine("Preparing to remove virtual root " +  strVDirName + " from IIS");
				// Find throws when the folder is absent, so the Delete below runs only for an
				// existing folder; the outer catch then treats "not found" as nothing to
				// remove.
				myDir.Children.Find(strVDirName,"IIsWebVirtualDir");
				try
				{
					myDir.Invoke("Delete", new Object[] {"IIsWebVirtualDir", strVDirName});
				}
				catch
				{
					Console.WriteLine("Could not remove " + strVDirName);
					Environment.ExitCode = 1;
				}
			}
			catch
			{
			}
			Console.WriteLine("Exiting");
		}
	}
}
