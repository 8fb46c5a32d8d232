using System;
using System.Globalization;

namespace TypesPoint
{
	/// <summary>
	/// Punto en coordenadas de pantalla o de dibujo (float).
	/// </summary>
	public struct CPointF
	{
		public float X;
		public float Y;
	}

	/// <summary>
	/// Punto en coordenadas UTM o geograficas (double).
	/// </summary>
	public struct CPointD
	{
		public double X;
		public double Y;

		/// <summary>
		/// El punto de una linea "x y" de los archivos de labores y mapas, ya dividida en campos.
		/// </summary>
		public static CPointD Parse(string[] Campos)
		{
			CPointD Punto = new CPointD();
			Punto.X = double.Parse(Campos[0], CultureInfo.InvariantCulture);
			Punto.Y = double.Parse(Campos[1], CultureInfo.InvariantCulture);
			return Punto;
		}
	}

	/// <summary>
	/// Punto en coordenadas enteras cortas.
	/// </summary>
	public struct CPointS
	{
		public short X;
		public short Y;
	}

	/// <summary>
	/// Tipo de guia que se dibuja con el trabajo.
	/// </summary>
	public enum TypeCuves
	{
		Nada,
		Line,
		Percent,
		All
	}
}
