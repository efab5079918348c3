// Manager_Licente.cs - stand-in for the licence manager that the program starts as
//     Manager_Licente.exe /Register "<file>"
// (frmMain menuItem_Activate_Click). The real manager can't be had, and activation is not
// possible with this build, so this one always refuses: it prints a short message (Console
// only, so it never blocks behind a dialog) and exits with code 1, whatever it is given.
using System;

class ManagerLicente
{
	static int Main(string[] args)
	{
		Console.OutputEncoding = new System.Text.UTF8Encoding(false);
		Console.Error.WriteLine("Activarea nu este posibilă în această versiune a programului.");
		Console.Error.WriteLine("Conținutul protejat nu poate fi deblocat aici.");
		return 1;
	}
}
