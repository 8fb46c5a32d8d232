using System;
using System.Drawing;
using System.Windows.Forms;

namespace _KeyImg2Txt
{
	/// <summary>
	/// Tecla con imagen de fondo y dos renglones de texto (Text0 arriba, Text1 abajo).
	/// PocitionMarginHor es la altura del primer renglon desde arriba; con
	/// PocitionToCenterHor el texto va centrado, si no va a la izquierda.
	/// TextMargeInter es el espacio entre renglones. Al pulsarla queda marcada TimerSetMs ms.
	/// </summary>
	public class KeyImg2Txt : UserControl
	{
		public Image ImageBack;
		public int PocitionMarginHor;
		public bool PocitionToCenterHor = true;
		public int TextMargeInter;
		public int TimerSetMs = 500;
		private string Texto0 = string.Empty;
		private string Texto1 = string.Empty;
		private bool Marcada;
		private Timer TimerMarca = new Timer();

		public KeyImg2Txt()
		{
			this.DoubleBuffered = true;
			TimerMarca.Tick += delegate
			{
				TimerMarca.Enabled = false;
				Marcada = false;
				Invalidate();
			};
		}

		public string Text0
		{
			get { return Texto0; }
			set { Texto0 = value; Invalidate(); }
		}

		public string Text1
		{
			get { return Texto1; }
			set { Texto1 = value; Invalidate(); }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Marcada = true;
			Invalidate();
			TimerMarca.Interval = Math.Max(1, TimerSetMs);
			TimerMarca.Enabled = true;
			base.OnMouseDown(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics Grf = e.Graphics;
			if (ImageBack != null) Grf.DrawImage(ImageBack, 0, 0, Width, Height);
			if (Marcada) Grf.DrawRectangle(new Pen(ForeColor, 3), 1, 1, Width - 3, Height - 3);
			float Y = PocitionMarginHor;
			using (SolidBrush Pincel = new SolidBrush(ForeColor))
			{
				foreach (string Renglon in new string[] { Texto0, Texto1 })
				{
					SizeF Tam = Grf.MeasureString(Renglon, Font);
					float X = PocitionToCenterHor ? (Width - Tam.Width) / 2 : 2;
					Grf.DrawString(Renglon, Font, Pincel, X, Y);
					Y += Tam.Height + TextMargeInter;
				}
			}
		}
	}
}
