using System;
using System.Drawing;
using System.Windows.Forms;
using _GetStringIdiomaLight;

namespace _TeclaFP_B_V1
{
	/// <summary>
	/// Casilla de un dato: arriba un rotulo con el titulo, abajo el dato y su unidad.
	/// Al fijar UIdioma (0 o mas) el titulo y la unidad se leen de la tabla de idiomas
	/// con UTitleNum y UUnitNum (un numero negativo deja el texto como esta).
	/// </summary>
	public class TeclaFPB : UserControl
	{
		public Color UTitleColor = Color.Black;
		public Font UTitleFont = new Font("Tahoma", 11F, FontStyle.Bold);
		public int UTitleNum = -1;
		public Color UDatoColor = Color.Black;
		public Font UDatoFont = new Font("Tahoma", 18F, FontStyle.Bold);
		public Color UUnitColor = Color.Black;
		public Font UUnitFont = new Font("Arial", 12F, FontStyle.Bold);
		public int UUnitNum = -1;
		public Color URotuloColor = Color.LightBlue;
		public int URotuloHeight = 20;
		public int UMargenDatoUnit = 10;
		private string Title = "-";
		private string Dato = "0";
		private string Unit = "-";
		private int Idioma = -1;

		public TeclaFPB()
		{
			this.DoubleBuffered = true;
		}

		public string UTitleText
		{
			get { return Title; }
			set { Title = value; Invalidate(); }
		}

		public string UDato
		{
			get { return Dato; }
			set { Dato = value; Invalidate(); }
		}

		public string UUnitText
		{
			get { return Unit; }
			set { Unit = value; Invalidate(); }
		}

		public int UIdioma
		{
			get { return Idioma; }
			set
			{
				Idioma = value;
				if (Idioma < 0) return;
				if (UTitleNum >= 0) UTitleText = GetStringIdiomaLight.GetString(UTitleNum, Idioma);
				if (UUnitNum >= 0) UUnitText = GetStringIdiomaLight.GetString(UUnitNum, Idioma);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics Grf = e.Graphics;
			using (SolidBrush Rotulo = new SolidBrush(URotuloColor))
			{
				Grf.FillRectangle(Rotulo, 0, 0, Width, URotuloHeight);
			}
			using (SolidBrush Pincel = new SolidBrush(UTitleColor))
			{
				Grf.DrawString(Title, UTitleFont, Pincel, 2, 1);
			}
			SizeF SizeDato = Grf.MeasureString(Dato, UDatoFont);
			float Y = URotuloHeight + (Height - URotuloHeight - SizeDato.Height) / 2;
			using (SolidBrush Pincel = new SolidBrush(UDatoColor))
			{
				Grf.DrawString(Dato, UDatoFont, Pincel, 2, Y);
			}
			using (SolidBrush Pincel = new SolidBrush(UUnitColor))
			{
				Grf.DrawString(Unit, UUnitFont, Pincel, 2 + SizeDato.Width + UMargenDatoUnit, Y + 4);
			}
		}
	}
}
