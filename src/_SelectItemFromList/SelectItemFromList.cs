using System;
using System.Drawing;
using System.Windows.Forms;

namespace _SelectItemFromList
{
	/// <summary>
	/// Lista modal: el titulo y una tecla por item, una debajo de otra. ResuSelected es el indice
	/// de la tecla pulsada; si se cierra sin pulsar ninguna queda ItemCancel.
	/// </summary>
	public class SelectItemFromList : Form
	{
		public int ResuSelected;

		public SelectItemFromList(string Title, string[] Items, int ItemCancel, int AnchoTecla, int AltoTecla, float TamFuente)
		{
			ResuSelected = ItemCancel;

			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.BackColor = Color.Navy;
			this.ClientSize = new Size(AnchoTecla + 20, 50 + Items.Length * (AltoTecla + 5) + 5);

			Label LabelTitle = new Label();
			LabelTitle.Text = Title;
			LabelTitle.ForeColor = Color.White;
			LabelTitle.Font = new Font("Tahoma", TamFuente, FontStyle.Bold);
			LabelTitle.SetBounds(10, 5, AnchoTecla, 40);
			this.Controls.Add(LabelTitle);

			for (int i = 0; i < Items.Length; i++)
			{
				Button Tecla = new Button();
				Tecla.Text = Items[i];
				Tecla.Tag = i;
				Tecla.BackColor = Color.FromArgb(255, 255, 192);
				Tecla.Font = new Font("Tahoma", TamFuente, FontStyle.Bold);
				Tecla.SetBounds(10, 50 + i * (AltoTecla + 5), AnchoTecla, AltoTecla);
				Tecla.Click += new EventHandler(Tecla_Click);
				this.Controls.Add(Tecla);
			}
		}

		private void Tecla_Click(object sender, EventArgs e)
		{
			ResuSelected = (int)((Button)sender).Tag;
			this.DialogResult = DialogResult.OK;
		}
	}
}
