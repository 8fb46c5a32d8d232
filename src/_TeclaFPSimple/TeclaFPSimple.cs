/*
 * Shows a picture key that swaps images while pressed: mouse down and up set or clear the pressed
 * flag and repaint, and painting stretches the chosen image over the client area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _TeclaFPSimple
{
	/// <summary>
	/// Tecla de imagen: dibuja ImageBack0, e ImageBack1 mientras esta pulsada.
	/// </summary>
	public class TeclaFPSimple : Control
	{
		private Image imageBack0;
		private Image imageBack1;
		private bool Pulsada;

		public TeclaFPSimple()
		{
			// OnPaint does all the drawing, and ResizeRedraw repaints on resize so the stretched
			// image follows the size.
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		public Image ImageBack0 { get { return imageBack0; } set { imageBack0 = value; Invalidate(); } }
		public Image ImageBack1 { get { return imageBack1; } set { imageBack1 = value; Invalidate(); } }

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Pulsada = true;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			Pulsada = false;
			Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(BackColor);
			// With no ImageBack1, a pressed key keeps showing ImageBack0.
			Image Imagen = Pulsada && imageBack1 != null ? imageBack1 : imageBack0;
			if (Imagen != null) e.Graphics.DrawImage(Imagen, ClientRectangle);
		}
	}
}
