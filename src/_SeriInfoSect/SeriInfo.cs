using System;
using System.Globalization;
using System.IO;

namespace _SeriInfoSect
{
	/// <summary>
	/// Resultados de la labor en el lote.
	/// </summary>
	public class CLoteMap
	{
		public float Hectareas;
		/// <summary> Velocidad maxima (km/h) </summary>
		public float SpeedMaxima;
		/// <summary> Fertilizante aplicado (t) </summary>
		public float Fertilizante;
		/// <summary> Tiempo de labor en horas decimales (2.75 = 2:45) </summary>
		public float Tiempo;
	}

	/// <summary>
	/// Informacion computada de la labor.
	/// </summary>
	public class CInfoCompu
	{
		public CLoteMap LoteMap = new CLoteMap();
	}

	/// <summary>
	/// Informacion de una labor en Folder\nombre.rinfo: lineas "Hectareas v", "SpeedMaxima v",
	/// "Fertilizante v", "Tiempo v" (numeros con punto decimal).
	/// </summary>
	public class SeriInfo
	{
		private string Folder;
		public CInfoCompu MainInfoCompu = new CInfoCompu();

		public SeriInfo(string Folder)
		{
			this.Folder = Folder;
		}

		/// <summary> Guarda la informacion; false si no se pudo escribir </summary>
		public bool Save(string NameFile)
		{
			CLoteMap Lote = MainInfoCompu.LoteMap;
			try
			{
				File.WriteAllLines(Folder + "\\" + NameFile + ".rinfo", new string[] {
					"Hectareas " + Lote.Hectareas.ToString("R", CultureInfo.InvariantCulture),
					"SpeedMaxima " + Lote.SpeedMaxima.ToString("R", CultureInfo.InvariantCulture),
					"Fertilizante " + Lote.Fertilizante.ToString("R", CultureInfo.InvariantCulture),
					"Tiempo " + Lote.Tiempo.ToString("R", CultureInfo.InvariantCulture) });
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary> Lee la informacion; sin archivo legible todo queda en 0 y da false </summary>
		public bool GetFromFile(string NameFile)
		{
			CLoteMap Lote = new CLoteMap();
			MainInfoCompu.LoteMap = Lote;
			try
			{
				foreach (string Linea in File.ReadAllLines(Folder + "\\" + NameFile + ".rinfo"))
				{
					string[] Campos = Linea.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if (Campos.Length != 2)
					{
						continue;
					}
					float Valor = float.Parse(Campos[1], CultureInfo.InvariantCulture);
					switch (Campos[0])
					{
						case "Hectareas": Lote.Hectareas = Valor; break;
						case "SpeedMaxima": Lote.SpeedMaxima = Valor; break;
						case "Fertilizante": Lote.Fertilizante = Valor; break;
						case "Tiempo": Lote.Tiempo = Valor; break;
					}
				}
				return true;
			}
			catch
			{
				MainInfoCompu.LoteMap = new CLoteMap();
				return false;
			}
		}
	}
}
