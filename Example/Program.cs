using System;
using System.Windows.Forms;
using _BackInfoSect;

namespace Example
{
	/// <summary>
	/// Example.exe pantalla: abre un dialogo como lo abre el programa principal del monitor,
	/// con la configuracion cargada del registro.
	/// </summary>
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			BackInfoSect.GetInfoFromRegistry();
			Form Pantalla;
			switch (args.Length > 0 ? args[0] : "")
			{
				case "offset": Pantalla = new _SectConfMain.OffsetAntenna(BackInfoSect.Idioma); break;
				case "tool": Pantalla = new _SectConfMain.PantallaTool(BackInfoSect.Idioma); break;
				case "playstop": Pantalla = new _SectConfMain.PlayStop(); break;
				case "marchar": Pantalla = new _Max10SectConfMain.MarchaR(); break;
				case "reventa":
					// Licencias de mapas de secciones y de caudal apagadas
					Pantalla = new _SectConfMain.Reventa(typeof(Program).Assembly.GetName().Version.ToString(), false, false, BackInfoSect.FirmwareModulePulve.Pulve400);
					break;
				case "jobs":
					// Carpetas de labores y de mapas junto al ejemplo; la de labores debe existir
					System.IO.Directory.CreateDirectory(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Jobs"));
					Pantalla = new _GestionWorksSectEx.GestionWorksSectEx("Jobs", "Maps", false);
					break;
				default:
					Console.Error.WriteLine("Uso: Example.exe offset|tool|playstop|marchar|reventa|jobs");
					return 1;
			}
			Application.Run(Pantalla);
			// Lo que el gestor devuelve al programa principal: la labor y el mapa, estado y nombre
			_GestionWorksSectEx.GestionWorksSectEx Gestion = Pantalla as _GestionWorksSectEx.GestionWorksSectEx;
			if (Gestion != null)
			{
				Console.WriteLine("Job " + Gestion.ResuKeyGestionJob + " " + Gestion.ResuItemSelectedJob);
				Console.WriteLine("Map " + Gestion.ResuKeyGestionApp + " " + Gestion.ResuItemSelectedApp);
			}
			return 0;
		}
	}
}
