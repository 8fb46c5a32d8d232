using System;
using TypesPoint;

namespace _GeometryWelvobex
{
	/// <summary>
	/// Funciones de geometria plana usadas para dibujar.
	/// </summary>
	public static class GeometryGua
	{
		/// <summary>
		/// Direccion en radianes del segmento que va de P1 a P2, medida desde el eje X.
		/// </summary>
		public static float GetRadianFromTwoPoint(CPointF P1, CPointF P2)
		{
			return (float)Math.Atan2(P2.Y - P1.Y, P2.X - P1.X);
		}

		/// <summary>
		/// Punto a distancia Longitud de Origen en la direccion Radianes.
		/// </summary>
		public static CPointF GetNewPointOrgRadLong(CPointF Origen, float Radianes, float Longitud)
		{
			CPointF Resu = new CPointF();
			Resu.X = Origen.X + (float)(Math.Cos(Radianes) * Longitud);
			Resu.Y = Origen.Y + (float)(Math.Sin(Radianes) * Longitud);
			return Resu;
		}

		public static class Angle
		{
			/// <summary>
			/// Corre el historial un lugar, pone Angle en el primero y devuelve el promedio
			/// circular en grados (0 a 360) de los primeros Count angulos: 359 y 1 dan 0.
			/// </summary>
			public static float AverageGrade360(float[] History, int Count, float Angle)
			{
				double SumSin = 0;
				double SumCos = 0;
				for (int Index = Count - 1; Index > 0; Index--)
				{
					History[Index] = History[Index - 1];
				}
				History[0] = Angle;
				for (int Index = 0; Index < Count; Index++)
				{
					SumSin += Math.Sin(History[Index] * Math.PI / 180.0);
					SumCos += Math.Cos(History[Index] * Math.PI / 180.0);
				}
				double Grados = Math.Atan2(SumSin, SumCos) * 180.0 / Math.PI;
				if (Grados < 0)
				{
					Grados += 360.0;
				}
				return (float)Math.Round(Grados, 4) % 360f;
			}
		}
	}
}
