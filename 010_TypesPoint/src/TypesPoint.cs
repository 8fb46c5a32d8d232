using System;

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
