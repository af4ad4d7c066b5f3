/*
 * Saves option choices under the current user's Software\BSOD registry key and adds or removes a
 * startup shortcut file. Both overloads write Tryb and match the shortcut to autorun, and the
 * three-argument overload also writes Czas.
 */
using Microsoft.Win32;
using System.IO;

namespace options
{
	/// <summary>
	/// Summary description for Zapis_opcji.
	/// </summary>
	internal class Zapis_opcji
	{
		public void zapisz(int tryb,bool autorun)
		{
			// OpenSubKey returns null when the key is absent, so SetValue needs the key to exist
			// already.
			RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(@"Software\BSOD",true);
			rejestr.SetValue("Tryb",tryb);
			if(autorun)
			{
                // The file is written only when absent, so an existing shortcut is kept as it is.
                if (!File.Exists(@"Windows\StartUp\bsod.lnk"))
                {
                    StreamWriter plik = new StreamWriter(@"Windows\StartUp\bsod.lnk", true);
                    plik.WriteLine(@"2#" + "\u0022" + @"\Windows\bsod.exe" + "\u0022");
                    plik.Close();
                }
			}
			else if(!autorun)
			{
                if (File.Exists(@"Windows\StartUp\bsod.lnk"))
                    File.Delete(@"Windows\StartUp\bsod.lnk");
			}
			rejestr.Close();
		}

		public void zapisz(int tryb,bool autorun,int czas)
		{
			RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(@"Software\BSOD",true);
			rejestr.SetValue("Tryb",tryb);
			if(autorun)
			{
                if (!File.Exists(@"Windows\StartUp\bsod.lnk"))
                {
                    StreamWriter plik = new StreamWriter(@"Windows\StartUp\bsod.lnk", true);
                    plik.WriteLine(@"2#" + "\u0022" + @"\Windows\bsod.exe" + "\u0022");
                    plik.Close();
                }
			}
			else if(!autorun)
			{
                if (File.Exists(@"Windows\StartUp\bsod.lnk"))
                    File.Delete(@"Windows\StartUp\bsod.lnk");
			}
			// Czas is set after the shortcut step, so a file error leaves Tryb saved but Czas
			// unchanged.
			rejestr.SetValue("Czas",czas);
			rejestr.Close();
		}
	}
}
