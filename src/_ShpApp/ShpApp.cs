using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using TypesPoint;

namespace _ShpApp
{
	/// <summary>
	/// Resultado de la carga de un mapa de prescripcion.
	/// </summary>
	public enum ErrorsShpApp : byte
	{
		///<summary>Mapa cargado</summary>
		ErrorNone,
		///<summary>Falta el .rmap o el .sshp</summary>
		ErrorOpenFile,
		///<summary>El .rmap no empieza con "ShpApp" o su ColDosis no es un numero</summary>
		ErrorHeader,
		///<summary>El .sshp no es de tipo "Polygon"</summary>
		ErrorTypeShape,
		///<summary>Una linea del .sshp no se puede leer</summary>
		ErrorReadShp,
		///<summary>Sin poligonos, un poligono de menos de 3 puntos o sin la columna de dosis</summary>
		ErrorPolygons
	}

	/// <summary>
	/// Informacion del mapa cargado.
	/// </summary>
	public class CInfoMap
	{
		public ErrorsShpApp ErrorsShp;
		public int CountShapes;
		/// <summary> Centro en grados (X longitud, Y latitud) </summary>
		public CPointD PointCentralGrade;
		/// <summary> Ancho UTM (m) que ocupa el ancho de la imagen al dibujar </summary>
		public double WidthUtmMaxX;
	}

	/// <summary>
	/// Totales calculados del mapa.
	/// </summary>
	public class CInfoTotal
	{
		/// <summary> Hectareas </summary>
		public float AreaTotal;
		public float FertilizanteTotal;
		public float DosisPromedio;
	}

	/// <summary>
	/// Totales del mapa en PathWorks\nombre.rrinf: lineas "AreaTotal v", "FertilizanteTotal v",
	/// "DosisPromedio v".
	/// </summary>
	public class CInfoMapSave
	{
		public CInfoTotal Info = new CInfoTotal();

		public void Reset()
		{
			Info = new CInfoTotal();
		}

		/// <summary> Lee los totales; false si no hay archivo legible (quedan como estaban) </summary>
		public bool GetFromFile(string NameFile)
		{
			try
			{
				CInfoTotal Leido = new CInfoTotal();
				foreach (string Linea in File.ReadAllLines(ShpApp.PathWorks + "\\" + NameFile + ".rrinf"))
				{
					string[] Campos = Linea.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if (Campos.Length != 2)
					{
						continue;
					}
					float Valor = float.Parse(Campos[1], CultureInfo.InvariantCulture);
					switch (Campos[0])
					{
						case "AreaTotal": Leido.AreaTotal = Valor; break;
						case "FertilizanteTotal": Leido.FertilizanteTotal = Valor; break;
						case "DosisPromedio": Leido.DosisPromedio = Valor; break;
					}
				}
				Info = Leido;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary> Guarda los totales; false si no se pudo escribir </summary>
		public bool SaveToFile(string NameFile)
		{
			try
			{
				File.WriteAllLines(ShpApp.PathWorks + "\\" + NameFile + ".rrinf", new string[] {
					"AreaTotal " + Info.AreaTotal.ToString("R", CultureInfo.InvariantCulture),
					"FertilizanteTotal " + Info.FertilizanteTotal.ToString("R", CultureInfo.InvariantCulture),
					"DosisPromedio " + Info.DosisPromedio.ToString("R", CultureInfo.InvariantCulture) });
				return true;
			}
			catch
			{
				return false;
			}
		}
	}

	/// <summary>
	/// Cabecera del mapa (.rmap): linea "ShpApp" y, opcional, "ColDosis n".
	/// </summary>
	public class CMainFileHeader1
	{
		/// <summary> Columna de dosis (0 = primera) de las filas "Dosis" del .sshp </summary>
		public int ColDosis;

		/// <summary> Escribe la cabecera en FullPathName; false si no se pudo </summary>
		public bool SaveMainFileHeader(string FullPathName)
		{
			try
			{
				File.WriteAllLines(FullPathName, new string[] { "ShpApp",
					"ColDosis " + ColDosis.ToString(CultureInfo.InvariantCulture) });
				return true;
			}
			catch
			{
				return false;
			}
		}
	}

	/// <summary>
	/// Mapa de prescripcion de la carpeta de mapas: PathWorks\nombre.rmap (cabecera) y
	/// PathWorks\nombre.sshp: linea "Polygon" (tipo), y cada poligono es una linea
	/// "Dosis d0 d1 ..." (sus columnas de dosis) seguida de sus puntos "longitud latitud" en grados.
	/// </summary>
	public static class ShpApp
	{
		public static Graphics Grf;
		public static string PathWorks;
		/// <summary> Centrar el dibujo en el punto GPS dado a LoadListsFromFile (si no ToReferenceToCentro) </summary>
		public static bool ToReferenceToGps;
		/// <summary> Centrar el dibujo en el centro del mapa </summary>
		public static bool ToReferenceToCentro = true;
		public static Size SizeImage;
		/// <summary> Columna de dosis de los mapas cuyo .rmap no dice ColDosis </summary>
		public static int DosisCol;
		public static CInfoMap InfoMap = new CInfoMap();
		public static CInfoMapSave InfoMapSave = new CInfoMapSave();
		public static CMainFileHeader1 MainFileHeader1 = new CMainFileHeader1();
		//-----------
		private static List<PointF[]> Poligonos = new List<PointF[]>();
		private static List<float> DosisPoligonos = new List<float>();
		private static List<float> DosisColores = new List<float>();
		private static CPointD CentroUtm;
		private static CPointD GpsUtm;

		/// <summary>
		/// Carga el mapa NameFile y llena InfoMap; con SoloInfo no guarda los poligonos.
		/// PointGps (grados) es el centro del dibujo con ToReferenceToGps.
		/// </summary>
		public static void LoadListsFromFile(string NameFile, bool SoloInfo, CPointD PointGps)
		{
			InfoMap = new CInfoMap();
			Poligonos.Clear();
			DosisPoligonos.Clear();
			DosisColores.Clear();
			string[] Cabecera, Lineas;
			try
			{
				Cabecera = File.ReadAllLines(PathWorks + "\\" + NameFile + ".rmap");
				Lineas = File.ReadAllLines(PathWorks + "\\" + NameFile + ".sshp");
			}
			catch
			{
				InfoMap.ErrorsShp = ErrorsShpApp.ErrorOpenFile;
				return;
			}
			//----------- Cabecera
			MainFileHeader1.ColDosis = DosisCol;
			if (Cabecera.Length == 0 || Cabecera[0].Trim() != "ShpApp")
			{
				InfoMap.ErrorsShp = ErrorsShpApp.ErrorHeader;
				return;
			}
			if (Cabecera.Length > 1 && Cabecera[1].Trim() != string.Empty)
			{
				string[] Campos = Cabecera[1].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if (Campos.Length != 2 || Campos[0] != "ColDosis" ||
				    !int.TryParse(Campos[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out MainFileHeader1.ColDosis))
				{
					InfoMap.ErrorsShp = ErrorsShpApp.ErrorHeader;
					return;
				}
			}
			//----------- Poligonos en grados
			if (Lineas.Length == 0 || Lineas[0].Trim() != "Polygon")
			{
				InfoMap.ErrorsShp = ErrorsShpApp.ErrorTypeShape;
				return;
			}
			int Col = MainFileHeader1.ColDosis;
			List<List<CPointD>> Grados = new List<List<CPointD>>();
			List<float> Dosis = new List<float>();
			try
			{
				for (int i = 1; i < Lineas.Length; i++)
				{
					string[] Campos = Lineas[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if (Campos.Length == 0)
					{
						continue;
					}
					if (Campos[0] == "Dosis")
					{
						float[] Fila = new float[Campos.Length - 1];
						for (int j = 1; j < Campos.Length; j++)
						{
							Fila[j - 1] = float.Parse(Campos[j], CultureInfo.InvariantCulture);
						}
						Grados.Add(new List<CPointD>());
						Dosis.Add(Col >= 0 && Col < Fila.Length ? Fila[Col] : float.NaN);
						continue;
					}
					Grados[Grados.Count - 1].Add(CPointD.Parse(Campos));
				}
			}
			catch
			{
				InfoMap.ErrorsShp = ErrorsShpApp.ErrorReadShp;
				return;
			}
			if (Grados.Count == 0 || Grados.Exists(P => P.Count < 3) || Dosis.Exists(float.IsNaN))
			{
				InfoMap.ErrorsShp = ErrorsShpApp.ErrorPolygons;
				return;
			}
			//----------- Centro en grados, zona UTM del centro
			double MinX = double.MaxValue, MinY = double.MaxValue, MaxX = double.MinValue, MaxY = double.MinValue;
			foreach (List<CPointD> Poligono in Grados)
			{
				foreach (CPointD Punto in Poligono)
				{
					MinX = Math.Min(MinX, Punto.X);
					MaxX = Math.Max(MaxX, Punto.X);
					MinY = Math.Min(MinY, Punto.Y);
					MaxY = Math.Max(MaxY, Punto.Y);
				}
			}
			InfoMap.PointCentralGrade.X = (MinX + MaxX) / 2d;
			InfoMap.PointCentralGrade.Y = (MinY + MaxY) / 2d;
			int Zona = (int)Math.Floor((InfoMap.PointCentralGrade.X + 180d) / 6d) + 1;
			//----------- Poligonos en UTM
			List<CPointD[]> Utm = new List<CPointD[]>();
			MinX = MinY = double.MaxValue;
			MaxX = MaxY = double.MinValue;
			foreach (List<CPointD> Poligono in Grados)
			{
				CPointD[] Puntos = new CPointD[Poligono.Count];
				for (int i = 0; i < Puntos.Length; i++)
				{
					Puntos[i] = GradoToUtm(Poligono[i], Zona);
					MinX = Math.Min(MinX, Puntos[i].X);
					MaxX = Math.Max(MaxX, Puntos[i].X);
					MinY = Math.Min(MinY, Puntos[i].Y);
					MaxY = Math.Max(MaxY, Puntos[i].Y);
				}
				Utm.Add(Puntos);
			}
			CentroUtm.X = (MinX + MaxX) / 2d;
			CentroUtm.Y = (MinY + MaxY) / 2d;
			GpsUtm = GradoToUtm(PointGps, Zona);
			InfoMap.WidthUtmMaxX = MaxX - MinX;
			if (SizeImage.Height > 0)
			{
				InfoMap.WidthUtmMaxX = Math.Max(InfoMap.WidthUtmMaxX, (MaxY - MinY) * SizeImage.Width / SizeImage.Height);
			}
			InfoMap.CountShapes = Grados.Count;
			//----------- Poligonos en metros desde el centro del dibujo, una dosis por color
			if (!SoloInfo)
			{
				CPointD Centro = (ToReferenceToGps && !ToReferenceToCentro) ? GpsUtm : CentroUtm;
				foreach (CPointD[] Puntos in Utm)
				{
					PointF[] Metros = new PointF[Puntos.Length];
					for (int i = 0; i < Puntos.Length; i++)
					{
						Metros[i].X = (float)(Puntos[i].X - Centro.X);
						Metros[i].Y = (float)(Puntos[i].Y - Centro.Y);
					}
					Poligonos.Add(Metros);
				}
				DosisPoligonos.AddRange(Dosis);
				foreach (float Valor in Dosis)
				{
					if (!DosisColores.Contains(Valor))
					{
						DosisColores.Add(Valor);
					}
				}
				DosisColores.Sort();
			}
			InfoMap.ErrorsShp = ErrorsShpApp.ErrorNone;
		}

		/// <summary>
		/// Dibuja en Grf sobre gris claro (0xD3D3D3), un color por dosis; el ancho de la imagen
		/// ocupa InfoMap.WidthUtmMaxX metros.
		/// </summary>
		public static void DrawPolygonsGrfLight()
		{
			Grf.Clear(Color.LightGray);
			double Zoom = SizeImage.Width / InfoMap.WidthUtmMaxX;
			for (int i = 0; i < Poligonos.Count; i++)
			{
				PointF[] Pantalla = new PointF[Poligonos[i].Length];
				for (int j = 0; j < Pantalla.Length; j++)
				{
					Pantalla[j].X = (float)(SizeImage.Width / 2d + Poligonos[i][j].X * Zoom);
					Pantalla[j].Y = (float)(SizeImage.Height / 2d - Poligonos[i][j].Y * Zoom);
				}
				using (SolidBrush Pincel = new SolidBrush(Color.FromArgb(ColorFromIndex(DosisColores.IndexOf(DosisPoligonos[i])))))
				{
					Grf.FillPolygon(Pincel, Pantalla);
				}
			}
		}

		/// <summary>
		/// Dosis del color ColorRgb (0xRRGGBB) del dibujo; 0 si no es color de ninguna dosis.
		/// </summary>
		public static float GetDosisFromColorV2(int ColorRgb)
		{
			for (int i = 0; i < DosisColores.Count; i++)
			{
				if ((ColorFromIndex(i) & 0xFFFFFF) == (ColorRgb & 0xFFFFFF))
				{
					return DosisColores[i];
				}
			}
			return 0f;
		}

		/// <summary> Color de la dosis numero Index (de menor a mayor): de verde a rojo </summary>
		private static int ColorFromIndex(int Index)
		{
			double Tono = DosisColores.Count > 1 ? 120d * (1d - (double)Index / (DosisColores.Count - 1)) : 120d;
			int Rojo = Tono >= 60d ? (int)(255d * (120d - Tono) / 60d) : 255;
			int Verde = Tono >= 60d ? 255 : (int)(255d * Tono / 60d);
			return Color.FromArgb(Rojo, Verde, 0).ToArgb();
		}

		/// <summary> Grados (X longitud, Y latitud) a UTM WGS84 (m) en la zona Zona </summary>
		private static CPointD GradoToUtm(CPointD Grado, int Zona)
		{
			const double A = 6378137d, F = 1d / 298.257223563, K0 = 0.9996;
			double E2 = F * (2d - F), Ep2 = E2 / (1d - E2);
			double Lat = Grado.Y * Math.PI / 180d;
			double Lon = (Grado.X - (Zona * 6 - 183)) * Math.PI / 180d;
			double N = A / Math.Sqrt(1d - E2 * Math.Sin(Lat) * Math.Sin(Lat));
			double T = Math.Tan(Lat) * Math.Tan(Lat);
			double C = Ep2 * Math.Cos(Lat) * Math.Cos(Lat);
			double Aa = Math.Cos(Lat) * Lon;
			double M = A * ((1d - E2 / 4d - 3d * E2 * E2 / 64d - 5d * E2 * E2 * E2 / 256d) * Lat
			           - (3d * E2 / 8d + 3d * E2 * E2 / 32d + 45d * E2 * E2 * E2 / 1024d) * Math.Sin(2d * Lat)
			           + (15d * E2 * E2 / 256d + 45d * E2 * E2 * E2 / 1024d) * Math.Sin(4d * Lat)
			           - (35d * E2 * E2 * E2 / 3072d) * Math.Sin(6d * Lat));
			CPointD Resu = new CPointD();
			Resu.X = 500000d + K0 * N * (Aa + (1d - T + C) * Math.Pow(Aa, 3d) / 6d
			         + (5d - 18d * T + T * T + 72d * C - 58d * Ep2) * Math.Pow(Aa, 5d) / 120d);
			Resu.Y = K0 * (M + N * Math.Tan(Lat) * (Aa * Aa / 2d + (5d - T + 9d * C + 4d * C * C) * Math.Pow(Aa, 4d) / 24d
			         + (61d - 58d * T + T * T + 600d * C - 330d * Ep2) * Math.Pow(Aa, 6d) / 720d));
			if (Grado.Y < 0d)
			{
				Resu.Y += 10000000d;
			}
			return Resu;
		}
	}
}
