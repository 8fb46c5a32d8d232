using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using TypesPoint;

namespace _Curvas
{
	/// <summary>
	/// Guias de una labor, de los archivos de la carpeta de labores (MapJob.PathWorks):
	/// nombre.eHead2 (cabecera, poligono cerrado), nombre.eCurves2 (curva) y nombre.eLine2
	/// (linea AB, dos puntos). Cada archivo: un punto UTM "x y" por linea.
	/// </summary>
	public static class CurvaClass
	{
		/// <summary> Ancho (pixeles, o metros con ZoomInfo), color y ZoomInfo de cada guia </summary>
		public static float GuieCurveAnchoLine = 2f;
		public static Color GuieCurveColor = Color.Blue;
		/// <summary> Con ZoomInfo el ancho de la linea es en metros y sigue al zoom </summary>
		public static bool GuieCurveZoomInfo;
		public static float GuieHeadAnchoLine = 2f;
		public static Color GuieHeadColor = Color.Red;
		public static bool GuieHeadZoomInfo;
		public static float GuieLineAnchoLine = 2f;
		public static Color GuieLineColor = Color.Yellow;
		public static bool GuieLineZoomInfo;
		/// <summary> Estilo de las paralelas a la linea AB, cada AnchoLabor metros </summary>
		public static float GuieParallelAnchoLine = 1f;
		public static Color GuieParallelColor = Color.White;
		public static bool GuieParallelZoomInfo;
		/// <summary> Ancho de labor (m): distancia entre paralelas </summary>
		public static float AnchoLabor = 10f;
		/// <summary> Hectareas dentro de la cabecera </summary>
		public static float Hectareas;
		//----------
		private static List<CPointD> Head = new List<CPointD>();
		private static List<CPointD> Curve = new List<CPointD>();
		private static List<CPointD> Line = new List<CPointD>();

		/// <summary>
		/// Carga las guias de la labor; un archivo que falta o no se lee deja su guia vacia.
		/// </summary>
		public static void LoadListsFromFile(string NameFile)
		{
			string Base = _MapJob.MapJob.PathWorks + "\\" + NameFile;
			Head = LeerPuntos(Base + ".eHead2");
			Curve = LeerPuntos(Base + ".eCurves2");
			Line = LeerPuntos(Base + ".eLine2");
			//-------- Area de la cabecera (formula del poligono)
			double Area = 0d;
			for (int i = 0; i < Head.Count; i++)
			{
				CPointD P1 = Head[i];
				CPointD P2 = Head[(i + 1) % Head.Count];
				Area += P1.X * P2.Y - P2.X * P1.Y;
			}
			Hectareas = (float)(Math.Abs(Area) / 2d / 10000d);
		}

		/// <summary> Dibuja la cabecera (cerrada) </summary>
		public static void DrawGuieHeadGrf(CPointD Centro, Graphics Grf, Size Tamano, float Zoom)
		{
			if (Head.Count > 1)
			{
				using (Pen Lapiz = NewPen(GuieHeadAnchoLine, GuieHeadColor, GuieHeadZoomInfo, Zoom))
				{
					Grf.DrawPolygon(Lapiz, Pantalla(Head, Centro, Tamano, Zoom));
				}
			}
		}

		/// <summary> Dibuja la curva guia </summary>
		public static void DrawGuieCurveGrf(CPointD Centro, Graphics Grf, Size Tamano, float Zoom)
		{
			if (Curve.Count > 1)
			{
				using (Pen Lapiz = NewPen(GuieCurveAnchoLine, GuieCurveColor, GuieCurveZoomInfo, Zoom))
				{
					Grf.DrawLines(Lapiz, Pantalla(Curve, Centro, Tamano, Zoom));
				}
			}
		}

		/// <summary>
		/// Dibuja la linea AB a lo ancho de la imagen y sus paralelas cada AnchoLabor metros.
		/// </summary>
		public static void DrawGuieLineGrf(CPointD Centro, Graphics Grf, Size Tamano, float Zoom)
		{
			if (Line.Count < 2)
			{
				return;
			}
			double Dx = Line[1].X - Line[0].X;
			double Dy = Line[1].Y - Line[0].Y;
			double Largo = Math.Sqrt(Dx * Dx + Dy * Dy);
			if (Largo == 0d)
			{
				return;
			}
			Dx /= Largo;
			Dy /= Largo;
			//-------- Radio de la imagen en metros; distancias del centro a lo largo y al costado de AB
			double Radio = Math.Sqrt((double)Tamano.Width * Tamano.Width + (double)Tamano.Height * Tamano.Height) / 2d / Zoom;
			double Largo0 = (Centro.X - Line[0].X) * Dx + (Centro.Y - Line[0].Y) * Dy;
			double Costado = (Centro.X - Line[0].X) * -Dy + (Centro.Y - Line[0].Y) * Dx;
			int Desde = 0, Hasta = 0;
			if (AnchoLabor > 0f && 2d * Radio / AnchoLabor < 1000d)
			{
				Desde = (int)Math.Ceiling((Costado - Radio) / AnchoLabor);
				Hasta = (int)Math.Floor((Costado + Radio) / AnchoLabor);
			}
			using (Pen LapizLinea = NewPen(GuieLineAnchoLine, GuieLineColor, GuieLineZoomInfo, Zoom))
			using (Pen LapizParalela = NewPen(GuieParallelAnchoLine, GuieParallelColor, GuieParallelZoomInfo, Zoom))
			{
				for (int k = Desde; k <= Hasta; k++)
				{
					if (k != 0)
					{
						DrawParalela(Grf, LapizParalela, k * AnchoLabor, Dx, Dy, Largo0, Radio, Centro, Tamano, Zoom);
					}
				}
				DrawParalela(Grf, LapizLinea, 0d, Dx, Dy, Largo0, Radio, Centro, Tamano, Zoom);
			}
		}

		private static void DrawParalela(Graphics Grf, Pen Lapiz, double Costado, double Dx, double Dy, double Largo0,
		                                 double Radio, CPointD Centro, Size Tamano, float Zoom)
		{
			List<CPointD> Puntos = new List<CPointD>();
			for (int Lado = -1; Lado <= 1; Lado += 2)
			{
				CPointD Punto = new CPointD();
				Punto.X = Line[0].X - Dy * Costado + Dx * (Largo0 + Lado * Radio);
				Punto.Y = Line[0].Y + Dx * Costado + Dy * (Largo0 + Lado * Radio);
				Puntos.Add(Punto);
			}
			PointF[] Extremos = Pantalla(Puntos, Centro, Tamano, Zoom);
			Grf.DrawLine(Lapiz, Extremos[0], Extremos[1]);
		}

		private static Pen NewPen(float Ancho, Color Color, bool ZoomInfo, float Zoom)
		{
			return new Pen(Color, ZoomInfo ? Math.Max(1f, Ancho * Zoom) : Ancho);
		}

		private static PointF[] Pantalla(List<CPointD> Puntos, CPointD Centro, Size Tamano, float Zoom)
		{
			PointF[] Resu = new PointF[Puntos.Count];
			for (int i = 0; i < Puntos.Count; i++)
			{
				Resu[i].X = (float)(Tamano.Width / 2d + (Puntos[i].X - Centro.X) * Zoom);
				Resu[i].Y = (float)(Tamano.Height / 2d - (Puntos[i].Y - Centro.Y) * Zoom);
			}
			return Resu;
		}

		private static List<CPointD> LeerPuntos(string Archivo)
		{
			List<CPointD> Puntos = new List<CPointD>();
			try
			{
				foreach (string Linea in File.ReadAllLines(Archivo))
				{
					string[] Campos = Linea.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if (Campos.Length == 0)
					{
						continue;
					}
					Puntos.Add(CPointD.Parse(Campos));
				}
			}
			catch
			{
				Puntos.Clear();
			}
			return Puntos;
		}
	}
}
