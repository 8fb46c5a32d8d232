/*
 * Modal chooser for a serial port and baud rate, built from buttons created in code on a form with
 * no title bar or close box. Each key keeps its value in Tag. The port and speed handlers copy
 * that value into ResuPort or ResuSpeed and refresh the label, and the caller reads both fields
 * once the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _CPorts
{
	/// <summary>
	/// Eleccion modal de un puerto serie (COM1 a COM9) y su velocidad. ResuPort y ResuSpeed
	/// empiezan con los valores recibidos, asi que cerrar sin elegir los deja como estaban.
	/// </summary>
	public class PortFP : Form
	{
		public int ResuPort;
		public int ResuSpeed;

		/// <summary>
		/// One key is made per entry. The step is 104 pixels, so the sixth key starts at x 530 and
		/// ends at 629 on the 640 wide form.
		/// </summary>
		private static readonly int[] Velocidades = { 4800, 9600, 19200, 38400, 57600, 115200 };
		private Label LabelResu;

		public PortFP(int Port, int Speed)
		{
			ResuPort = Port;
			ResuSpeed = Speed;

			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.BackColor = Color.Navy;
			this.ClientSize = new Size(640, 300);

			LabelResu = new Label();
			LabelResu.ForeColor = Color.White;
			LabelResu.Font = new Font("Tahoma", 18F, FontStyle.Bold);
			LabelResu.SetBounds(10, 5, 620, 40);
			this.Controls.Add(LabelResu);

			// COM keys are 64 wide on a 69 pixel step, so COM9 starts at x 562 and ends at 626.
			for (int i = 1; i <= 9; i++)
				NuevaTecla("COM" + i, i, 10 + (i - 1) * 69, 55, 64, new EventHandler(TeclaPort_Click));
			for (int i = 0; i < Velocidades.Length; i++)
				NuevaTecla(Velocidades[i].ToString(), Velocidades[i], 10 + i * 104, 135, 99, new EventHandler(TeclaSpeed_Click));
			NuevaTecla("OK", 0, 250, 220, 140, new EventHandler(TeclaOK_Click));

			MostrarResu();
		}

		private void NuevaTecla(string Texto, int Valor, int X, int Y, int Ancho, EventHandler Click)
		{
			Button Tecla = new Button();
			Tecla.Text = Texto;
			Tecla.Tag = Valor;
			Tecla.BackColor = Color.FromArgb(255, 255, 192);
			Tecla.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			Tecla.SetBounds(X, Y, Ancho, 70);
			Tecla.Click += Click;
			this.Controls.Add(Tecla);
		}

		private void MostrarResu()
		{
			// Shows for example "COM3   19200".
			LabelResu.Text = "COM" + ResuPort + "   " + ResuSpeed;
		}

		private void TeclaPort_Click(object sender, EventArgs e)
		{
			// NuevaTecla boxed Valor as an int in Tag, so the cast has to unbox to int.
			ResuPort = (int)((Button)sender).Tag;
			MostrarResu();
		}

		private void TeclaSpeed_Click(object sender, EventArgs e)
		{
			ResuSpeed = (int)((Button)sender).Tag;
			MostrarResu();
		}

		private void TeclaOK_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the dialog when it is shown modally.
			this.DialogResult = DialogResult.OK;
		}
	}
}
