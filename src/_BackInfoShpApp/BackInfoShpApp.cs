using System;
using System.Globalization;
using Microsoft.Win32;

namespace _BackInfoShpApp
{
	/// <summary>
	/// Configuracion de los mapas de prescripcion, en memoria y guardada en el registro
	/// (HKEY_CURRENT_USER\Software\SectConf\BackInfoShpApp), cada valor como texto.
	/// Un valor que falta en el registro toma su valor de fabrica.
	/// </summary>
	public static class BackInfoShpApp
	{
		private const string KeyName = "Software\\SectConf\\BackInfoShpApp";

		/// <summary>
		/// Columna de la tabla del mapa que tiene la dosis.
		/// </summary>
		public static int ColumnaDosis;

		public static void ValoresFabrica()
		{
			ColumnaDosis = 0;
		}

		/// <summary>
		/// Carga los valores de fabrica y encima los que estan en el registro.
		/// </summary>
		public static void GetInfoFromRegistry()
		{
			ValoresFabrica();
			using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(KeyName))
			{
				if (Key == null) return;
				string Texto = Key.GetValue("ColumnaDosis") as string;
				int Valor;
				if (Texto != null && int.TryParse(Texto, NumberStyles.Integer, CultureInfo.InvariantCulture, out Valor))
				{
					ColumnaDosis = Valor;
				}
			}
		}

		public static void SaveToRegistry()
		{
			using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(KeyName))
			{
				Key.SetValue("ColumnaDosis", ColumnaDosis.ToString(CultureInfo.InvariantCulture));
			}
		}
	}
}
