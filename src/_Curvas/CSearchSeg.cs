/*
 * Plain data record holding three integer indices and a minimum distance value.
 */
using System;

namespace _Curvas
{
	public class CSearchSeg
	{
		public int Index;
		public int IndexA;
		public int IndexB;
		public float DistanceMin;
	}
}
