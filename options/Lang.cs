/*
 * Picks one of two string sets for the user interface and copies it into static fields. The
 * constructor reads a registry value through Jezyk_systemowy and passes the resulting code to
 * Jaki_jezyk, which fills every field from Lang415 or Lang409. The fields stay null until a Lang
 * has been constructed, and each new instance overwrites them.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace options
{
	class Lang
	{
	    public static String OK_Run;
	    public static String OK_Close;
	    public static String About;
	    public static String Startup;
	    public static String Mode;
	    public static String Random;
	    public static String Time;
	    public static String Seconds;
	    public static String More;
	    public static String Title;

	    private void Jaki_jezyk(int lang)
	    {

	        // Only 415 selects Lang415; any other value falls to Lang409.
	        switch (lang)
	        {
	            case 415:

	                OK_Close = Lang415.OK_Close;
	                OK_Run = Lang415.OK_Run;
	                About = Lang415.About;
	                Startup = Lang415.Startup;
	                Mode = Lang415.Mode;
	                Random = Lang415.Random;
	                Time = Lang415.Time;
	                Seconds = Lang415.Seconds;
	                More = Lang415.More;
	                Title = Lang415.Title;
	                break;

	            default:
	                OK_Close = Lang409.OK_Close;
	                OK_Run = Lang409.OK_Run;
	                About = Lang409.About;
	                Startup = Lang409.Startup;
	                Mode = Lang409.Mode;
	                Random = Lang409.Random;
	                Time = Lang409.Time;
	                Seconds = Lang409.Seconds;
	                More = Lang409.More;
	                Title = Lang409.Title;
	                break;
	        }
	    }


	    private int Jezyk_systemowy()
	    {
	        Microsoft.Win32.RegistryKey r = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"nls");
	        int j;
				// If the nls key is missing, r is null, Convert.ToInt16 receives null and yields
				// 0, so the method returns 409.
				j = System.Convert.ToInt16(r?.GetValue("DefaultLCID"));
	        r?.Close();
	        // For example, a stored 1045 returns 415, and 1033 returns 409.
	        if (j == 1045) return 415;
	        else return 409;
	    }
	    
        public Lang()
		{
		    Jaki_jezyk(Jezyk_systemowy());
		}
	}
}
