using System;
using System.Drawing;
using System.Windows.Forms;
using _SectClassAux;

namespace CMensajesFP
{
	/// <summary>
	/// Los mensajes de _MensajesPro con el nombre que usa GestionWorksSectEx.
	/// </summary>
	public class Mensaje : _MensajesPro.Mensaje
	{
	}

	/// <summary>
	/// Pide un texto: titulo, caja TextIn y tecla OK.
	/// </summary>
	public class CCargarText : CMensajeOK
	{
		public TextBox TextIn;

		public CCargarText(string Title, string Text) : base(Title, string.Empty)
		{
			TextIn = new TextBox();
			TextIn.Text = Text;
			TextIn.Font = new Font("Tahoma", 18F, FontStyle.Bold);
			TextIn.SetBounds(10, 80, 480, 40);
			this.Controls.Add(TextIn);
			TextIn.BringToFront();
		}
	}

	/// <summary>
	/// Pide un valor: Resu es true si se acepta con OK, y ResuValue es el texto escrito.
	/// </summary>
	public class CEnterValue : CCargarText
	{
		public bool Resu;
		public string ResuValue;

		public CEnterValue(string Title, string Value) : base(Title, Value)
		{
			Button ButtonCancel = new Button();
			ButtonCancel.Text = "X";
			ButtonCancel.BackColor = ButtonOK.BackColor;
			ButtonCancel.Font = ButtonOK.Font;
			ButtonCancel.SetBounds(330, ButtonOK.Top, ButtonOK.Width, ButtonOK.Height);
			ButtonCancel.DialogResult = DialogResult.Cancel;
			this.CancelButton = ButtonCancel;
			this.Controls.Add(ButtonCancel);
			this.FormClosing += delegate
			{
				Resu = this.DialogResult == DialogResult.OK;
				ResuValue = TextIn.Text;
			};
		}
	}
}
