using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using TypesPoint;

namespace _MapJob
{
	/// <summary>
	/// Cabecera del archivo de la labor (.rmap).
	/// </summary>
	public class CMainFileHeader
	{
		/// <summary> Tipo de guia de la labor (TypesPoint.TypeCuves como int) </summary>
		public int TypeGuie;
	}

	/// <summary>
	/// Area trabajada de una labor: poligonos en UTM (metros) del archivo PathWorks\nombre.rmap.
	/// Archivo: linea "MapJob", "TypeGuie n", "WidthWork m", y cada poligono es una linea
	/// "Polygon" seguida de sus puntos "x y" (numeros con punto decimal).
	/// </summary>
	public static class MapJob
	{
		/// <summary> Carpeta de las labores </summary>
		public static string PathWorks;
		/// <summary> Ancho de labor (m), guardado en la cabecera del archivo </summary>
		public static float WidthWork;
		/// <summary> Zoom (pixeles por metro) cuando no se ajusta a toda la pantalla </summary>
		public static float ZoomGeneral = 1f;
		/// <summary> Sin esto SaveListsToFileV1 no escribe el archivo </summary>
		public static bool EnableSaveToFile;
		/// <summary> Distancia (m) entre rectangulos al registrar la labor (la usa quien registra) </summary>
		public static float DesDistanceRectToPoint;
		/// <summary> Color del area trabajada una sola vez </summary>
		public static Color ColorNoOverlap = Color.Green;
		/// <summary> Factor (0 a 1) que oscurece ColorNoOverlap donde el area se solapa </summary>
		public static float FactorOverlap = 0.5f;
		/// <summary> Centrar en el GPS (lo hace el programa principal); el administrador pone false </summary>
		public static bool ToReferenceToGps;
		/// <summary> Tamaño de la imagen donde se dibuja </summary>
		public static Size SizeImage;
		/// <summary> Ajustar todos los poligonos a SizeImage al dibujar </summary>
		public static bool EnableAllScreen;
		/// <summary> Cabecera de la labor cargada </summary>
		public static CMainFileHeader MainFileHeader = new CMainFileHeader();
		/// <summary> Centro (UTM) del rectangulo que encierra los poligonos </summary>
		public static CPointD PointCentralUtmShape;
		/// <summary> Zoom (pixeles por metro) del ultimo dibujo </summary>
		public static float ZoomAllScreenStd = 1f;
		//-------------
		private static List<CPointD[]> Poligonos = new List<CPointD[]>();
		private static string NameJob;

		/// <summary>
		/// Carga la labor NameFile; si falla queda vacia y sin nombre (no se guarda encima).
		/// </summary>
		public static ErrorsMap LoadListsFromFileV1(string NameFile)
		{
			ClearAllLists();
			MainFileHeader = new CMainFileHeader();
			NameJob = null;
			string[] Lineas;
			try
			{
				Lineas = File.ReadAllLines(PathWorks + "\\" + NameFile + ".rmap");
			}
			catch
			{
				return ErrorsMap.NoOpenFile;
			}
			if (Lineas.Length == 0 || Lineas[0].Trim() != "MapJob")
			{
				return ErrorsMap.NoEsFileTrabajo;
			}
			List<List<CPointD>> Leidos = new List<List<CPointD>>();
			try
			{
				MainFileHeader.TypeGuie = int.Parse(Valor(Lineas[1], "TypeGuie"), CultureInfo.InvariantCulture);
				WidthWork = float.Parse(Valor(Lineas[2], "WidthWork"), CultureInfo.InvariantCulture);
				for (int i = 3; i < Lineas.Length; i++)
				{
					string[] Campos = Lineas[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if (Campos.Length == 0)
					{
						continue;
					}
					if (Campos[0] == "Polygon")
					{
						Leidos.Add(new List<CPointD>());
						continue;
					}
					Leidos[Leidos.Count - 1].Add(CPointD.Parse(Campos));
				}
			}
			catch
			{
				MainFileHeader = new CMainFileHeader();
				return ErrorsMap.ErrorProcessDato;
			}
			//----------- Poligonos de menos de 3 puntos
			foreach (List<CPointD> Puntos in Leidos)
			{
				if (Puntos.Count < 3)
				{
					ClearAllLists();
					MainFileHeader = new CMainFileHeader();
					return ErrorsMap.FalloCargaPoligonos;
				}
				Poligonos.Add(Puntos.ToArray());
			}
			//----------- Centro del rectangulo que encierra los poligonos
			double MinX = double.MaxValue, MinY = double.MaxValue, MaxX = double.MinValue, MaxY = double.MinValue;
			foreach (CPointD[] Poligono in Poligonos)
			{
				foreach (CPointD Punto in Poligono)
				{
					MinX = Math.Min(MinX, Punto.X);
					MaxX = Math.Max(MaxX, Punto.X);
					MinY = Math.Min(MinY, Punto.Y);
					MaxY = Math.Max(MaxY, Punto.Y);
				}
			}
			PointCentralUtmShape = new CPointD();
			if (Poligonos.Count > 0)
			{
				PointCentralUtmShape.X = (MinX + MaxX) / 2d;
				PointCentralUtmShape.Y = (MinY + MaxY) / 2d;
			}
			NameJob = NameFile;
			return ErrorsMap.OK;
		}

		/// <summary>
		/// Guarda la labor cargada (si EnableSaveToFile); con LibereMemoire vacia las listas despues.
		/// </summary>
		public static ErrorsMap SaveListsToFileV1(bool LibereMemoire)
		{
			if (NameJob == null)
			{
				return ErrorsMap.ErrorAlCrearArchivos;
			}
			if (EnableSaveToFile)
			{
				try
				{
					using (StreamWriter Archivo = new StreamWriter(PathWorks + "\\" + NameJob + ".rmap"))
					{
						Archivo.WriteLine("MapJob");
						Archivo.WriteLine("TypeGuie " + MainFileHeader.TypeGuie.ToString(CultureInfo.InvariantCulture));
						Archivo.WriteLine("WidthWork " + WidthWork.ToString("R", CultureInfo.InvariantCulture));
						foreach (CPointD[] Poligono in Poligonos)
						{
							Archivo.WriteLine("Polygon");
							foreach (CPointD Punto in Poligono)
							{
								Archivo.WriteLine(Punto.X.ToString("R", CultureInfo.InvariantCulture) + " " +
								                  Punto.Y.ToString("R", CultureInfo.InvariantCulture));
							}
						}
					}
				}
				catch
				{
					return ErrorsMap.ErrorAlCrearArchivos;
				}
			}
			if (LibereMemoire)
			{
				ClearAllLists();
			}
			return ErrorsMap.OK;
		}

		/// <summary>
		/// Borra los poligonos de la labor (la cabecera queda).
		/// </summary>
		public static void ClearAllLists()
		{
			Poligonos.Clear();
		}

		/// <summary>
		/// Dibuja los poligonos: ColorNoOverlap, y oscurecido por FactorOverlap donde se solapan.
		/// Con EnableAllScreen el zoom ajusta todos los poligonos a SizeImage, si no es ZoomGeneral.
		/// </summary>
		public static void DrawAllPolygonesGrf(Graphics Grf)
		{
			ZoomAllScreenStd = ZoomGeneral;
			if (EnableAllScreen && Poligonos.Count > 0)
			{
				double MaxDx = 0d, MaxDy = 0d;
				foreach (CPointD[] Poligono in Poligonos)
				{
					foreach (CPointD Punto in Poligono)
					{
						MaxDx = Math.Max(MaxDx, Math.Abs(Punto.X - PointCentralUtmShape.X));
						MaxDy = Math.Max(MaxDy, Math.Abs(Punto.Y - PointCentralUtmShape.Y));
					}
				}
				double Zoom = Math.Min((SizeImage.Width - 1) / (2d * MaxDx), (SizeImage.Height - 1) / (2d * MaxDy));
				if (!double.IsInfinity(Zoom))
				{
					ZoomAllScreenStd = (float)Zoom;
				}
			}
			//-----------
			Color Solapado = Color.FromArgb((int)(ColorNoOverlap.R * FactorOverlap),
			                                (int)(ColorNoOverlap.G * FactorOverlap),
			                                (int)(ColorNoOverlap.B * FactorOverlap));
			using (SolidBrush PincelNo = new SolidBrush(ColorNoOverlap))
			using (SolidBrush PincelSi = new SolidBrush(Solapado))
			using (Region Hecho = new Region())
			{
				Hecho.MakeEmpty();
				foreach (CPointD[] Poligono in Poligonos)
				{
					PointF[] Pantalla = new PointF[Poligono.Length];
					for (int i = 0; i < Poligono.Length; i++)
					{
						Pantalla[i].X = (float)(SizeImage.Width / 2d + (Poligono[i].X - PointCentralUtmShape.X) * ZoomAllScreenStd);
						Pantalla[i].Y = (float)(SizeImage.Height / 2d - (Poligono[i].Y - PointCentralUtmShape.Y) * ZoomAllScreenStd);
					}
					using (GraphicsPath Camino = new GraphicsPath())
					{
						Camino.AddPolygon(Pantalla);
						Grf.FillPath(PincelNo, Camino);
						using (Region Solapa = Hecho.Clone())
						{
							Solapa.Intersect(Camino);
							Grf.FillRegion(PincelSi, Solapa);
						}
						Hecho.Union(Camino);
					}
				}
			}
		}

		private static string Valor(string Linea, string Nombre)
		{
			string[] Campos = Linea.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (Campos.Length != 2 || Campos[0] != Nombre)
			{
				throw new FormatException(Nombre);
			}
			return Campos[1];
		}
	}
}
