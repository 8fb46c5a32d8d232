using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace _TeclaConfIbTdLight
{
	/// <summary>
	/// Tecla de configuracion: dibuja la imagen de fondo, dos titulos, el dato y su unidad,
	/// cada uno con su fuente, color y posicion Y. EditNumber pide un numero nuevo.
	/// </summary>
	public class TeclaConfIbTdLight : Control
	{
		private Image imageBack0;
		private string title0Text = "";
		private string title1Text = "";
		private string dato = "";
		private string unitText = "";

		public Font Title0Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
		public Font Title1Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
		public Font DatoFont = new Font("Microsoft Sans Serif", 28F, FontStyle.Bold);
		public Font UnitFont = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
		public Color Title0Color = Color.White;
		public Color Title1Color = Color.White;
		public Color DatoColor = Color.Black;
		public Color UnitColor = Color.Black;
		public int Title0Y = 5;
		public int Title1Y = 25;
		public int DatoY = 55;
		public int UnitY = 72;
		/// <summary>Separacion en pixeles entre el dato y la unidad.</summary>
		public int MargenDatoUnit = 1;
		public bool Title1Enabled = true;
		/// <summary>Numeros del texto en la tabla de idiomas (-1 = se deja el texto puesto).</summary>
		public int Title0Num = -1;
		public int Title1Num = -1;
		public int UnitNum = -1;
		/// <summary>Tecla en edicion: se dibuja con un marco.</summary>
		public bool ModeEdit;

		public TeclaConfIbTdLight()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		public Image ImageBack0 { get { return imageBack0; } set { imageBack0 = value; Invalidate(); } }
		public string Title0Text { get { return title0Text; } set { title0Text = value; Invalidate(); } }
		public string Title1Text { get { return title1Text; } set { title1Text = value; Invalidate(); } }
		public string Dato { get { return dato; } set { dato = value; Invalidate(); } }
		public string UnitText { get { return unitText; } set { unitText = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			if (imageBack0 != null) g.DrawImage(imageBack0, ClientRectangle);
			Centrado(g, title0Text, Title0Font, Title0Color, Title0Y);
			if (Title1Enabled) Centrado(g, title1Text, Title1Font, Title1Color, Title1Y);
			// Dato y unidad van juntos, centrados, separados MargenDatoUnit
			float AnchoDato = g.MeasureString(dato, DatoFont).Width;
			float AnchoUnit = unitText.Length > 0 ? g.MeasureString(unitText, UnitFont).Width : 0;
			float X = (Width - AnchoDato - AnchoUnit - (AnchoUnit > 0 ? MargenDatoUnit : 0)) / 2;
			using (Brush b = new SolidBrush(DatoColor)) g.DrawString(dato, DatoFont, b, X, DatoY);
			if (AnchoUnit > 0)
				using (Brush b = new SolidBrush(UnitColor)) g.DrawString(unitText, UnitFont, b, X + AnchoDato + MargenDatoUnit, UnitY);
			if (ModeEdit)
				using (Pen p = new Pen(Color.Red, 3)) g.DrawRectangle(p, 1, 1, Width - 3, Height - 3);
		}

		private void Centrado(Graphics g, string Texto, Font Fuente, Color Color1, int Y)
		{
			float Ancho = g.MeasureString(Texto, Fuente).Width;
			using (Brush b = new SolidBrush(Color1)) g.DrawString(Texto, Fuente, b, (Width - Ancho) / 2, Y);
		}

		/// <summary>
		/// Abre el teclado numerico con el titulo y el valor. Con OK pone en Dato el texto
		/// tecleado y devuelve true; con ESC devuelve false.
		/// </summary>
		public bool EditNumber(string Titulo, string Valor)
		{
			using (TecladoNumerico Teclado = new TecladoNumerico(Titulo, Valor))
			{
				if (Teclado.ShowDialog() != DialogResult.OK) return false;
				Dato = Teclado.LabelValor.Text;
				return true;
			}
		}
	}

	/// <summary>
	/// Teclado numerico modal: teclas 0-9, ".", "-", DEL, OK y ESC. La primera tecla
	/// reemplaza el valor mostrado; el texto tecleado queda en LabelValor.
	/// </summary>
	public class TecladoNumerico : Form
	{
		public Label LabelTitulo;
		public Label LabelValor;
		private bool Nuevo = true;

		public TecladoNumerico(string Titulo, string Valor)
		{
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(340, 390);
			BackColor = Color.Navy;
			LabelTitulo = new Label();
			LabelTitulo.Text = Titulo;
			LabelTitulo.ForeColor = Color.White;
			LabelTitulo.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
			LabelTitulo.SetBounds(10, 5, 320, 30);
			LabelValor = new Label();
			LabelValor.Text = Valor;
			LabelValor.BackColor = Color.White;
			LabelValor.TextAlign = ContentAlignment.MiddleRight;
			LabelValor.Font = new Font("Microsoft Sans Serif", 22F, FontStyle.Bold);
			LabelValor.SetBounds(10, 40, 320, 45);
			Controls.Add(LabelTitulo);
			Controls.Add(LabelValor);
			string[] Teclas = { "7", "8", "9", "DEL", "4", "5", "6", "-", "1", "2", "3", ".", "0", "ESC", "OK" };
			for (int i = 0; i < Teclas.Length; i++)
			{
				Button Tecla = new Button();
				Tecla.Text = Teclas[i];
				Tecla.BackColor = Color.FromArgb(255, 255, 192);
				Tecla.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
				Tecla.SetBounds(10 + (i % 4) * 80, 95 + (i / 4) * 72, Teclas[i] == "OK" ? 160 : 80, 72);
				Tecla.Click += new EventHandler(Tecla_Click);
				Controls.Add(Tecla);
				if (Teclas[i] == "OK") { Tecla.DialogResult = DialogResult.OK; AcceptButton = Tecla; }
				if (Teclas[i] == "ESC") { Tecla.DialogResult = DialogResult.Cancel; CancelButton = Tecla; }
			}
		}

		private void Tecla_Click(object sender, EventArgs e)
		{
			string Texto = ((Button)sender).Text;
			if (Texto == "OK" || Texto == "ESC") return;
			if (Nuevo) LabelValor.Text = "";
			Nuevo = false;
			if (Texto == "DEL")
			{
				if (LabelValor.Text.Length > 0) LabelValor.Text = LabelValor.Text.Substring(0, LabelValor.Text.Length - 1);
			}
			else if (Texto == ".") LabelValor.Text += CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			else LabelValor.Text += Texto;
		}
	}
}
