using System;
using System.IO;

namespace _GetStringIdiomaLight
{
	/// <summary>
	/// Textos del idioma BackInfoSect.Idioma, leidos de KeysApp.cfg junto al ensamblado:
	/// el renglon n es el texto n, separado por TAB; la columna 0 no se usa y la
	/// columna Idioma+1 es el idioma Idioma.
	/// </summary>
	public static class GetStringIdiomaLight
	{
		private static string[] Renglones;

		public static string GetString(int Numero)
		{
			return GetString(Numero, _BackInfoSect.BackInfoSect.Idioma);
		}

		public static string GetString(int Numero, int Idioma)
		{
			if (Renglones == null)
			{
				string Path1 = Path.Combine(Path.GetDirectoryName(typeof(GetStringIdiomaLight).Assembly.Location), "KeysApp.cfg");
				Renglones = File.Exists(Path1) ? File.ReadAllLines(Path1) : new string[0];
			}
			if (Numero < 0 || Numero >= Renglones.Length)
			{
				return string.Empty;
			}
			string[] Columnas = Renglones[Numero].Split('\t');
			if (Idioma + 1 >= Columnas.Length)
			{
				return "-";
			}
			return Columnas[Idioma + 1];
		}
	}
}
