using System;
using System.Drawing;
using System.Windows.Forms;
using _GetStringIdiomaLight;

namespace _SelectAntenna
{
	/// <summary>
	/// Tipo de receptor GNSS conectado al puerto de la antena.
	/// </summary>
	public enum TiposAntena
	{
		Nmea,
		Ublox
	}

	/// <summary>
	/// Eleccion modal del tipo de antena: una tecla por tipo, la actual marcada, y el puerto de la
	/// antena a la vista. TypeAntena empieza con el tipo recibido.
	/// </summary>
	public class SelectAntenna : Form
	{
		public TiposAntena TypeAntena;

		public SelectAntenna(int Type, int Idioma, int Port, int Speed)
		{
			TypeAntena = (TiposAntena)Type;

			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.BackColor = Color.Navy;
			this.ClientSize = new Size(440, 220);

			Label LabelTitle = new Label();
			LabelTitle.Text = GetStringIdiomaLight.GetString(87, Idioma) + " " + GetStringIdiomaLight.GetString(88, Idioma) + "   COM" + Port + " " + Speed;
			LabelTitle.ForeColor = Color.White;
			LabelTitle.Font = new Font("Tahoma", 16F, FontStyle.Bold);
			LabelTitle.SetBounds(10, 5, 420, 40);
			this.Controls.Add(LabelTitle);

			foreach (TiposAntena Tipo in Enum.GetValues(typeof(TiposAntena)))
			{
				Button Tecla = new Button();
				Tecla.Text = Tipo.ToString();
				Tecla.Tag = Tipo;
				Tecla.BackColor = (Tipo == TypeAntena) ? Color.Orange : Color.FromArgb(255, 255, 192);
				Tecla.Font = new Font("Tahoma", 16F, FontStyle.Bold);
				Tecla.SetBounds(10 + (int)Tipo * 215, 60, 205, 140);
				Tecla.Click += new EventHandler(Tecla_Click);
				this.Controls.Add(Tecla);
			}
		}

		private void Tecla_Click(object sender, EventArgs e)
		{
			TypeAntena = (TiposAntena)((Button)sender).Tag;
			this.DialogResult = DialogResult.OK;
		}
	}
}
