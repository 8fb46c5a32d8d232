/*
 * Shows modal CMensajeOK dialogs whose title and text are looked up by number and language in
 * GetStringIdiomaLight. The string overload shows the dialog and disposes the form, and the yes/no
 * variant turns the same form into a two-button question.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using _SectClassAux;
using _GetStringIdiomaLight;

namespace _MensajesPro
{
	/// <summary>
	/// Mensajes modales con los textos de la tabla de idiomas (titulo NumTitulo, texto NumTexto).
	/// </summary>
	public class Mensaje
	{
		public void MostrarOK(int Idioma, int NumTitulo, int NumTexto)
		{
			MostrarOK(GetStringIdiomaLight.GetString(NumTitulo, Idioma), GetStringIdiomaLight.GetString(NumTexto, Idioma));
		}

		public void MostrarOK(string Titulo, string Texto)
		{
			using (CMensajeOK Mens = new CMensajeOK(Titulo, Texto))
			{
				Mens.ShowDialog();
			}
		}

		/// <summary>
		/// Devuelve true cuando se pulsa SI.
		/// </summary>
		public bool MostrarSiNo(int Idioma, int NumTitulo, int NumTexto)
		{
			using (CMensajeOK Mens = new CMensajeOK(GetStringIdiomaLight.GetString(NumTitulo, Idioma), GetStringIdiomaLight.GetString(NumTexto, Idioma)))
			{
				// ButtonOK becomes the yes key: text 701, result Yes, moved left to 100 so the
				// added no key at 280 fits beside it. CMensajeOK already made it the AcceptButton,
				// so Enter answers yes.
				Mens.ButtonOK.Text = GetStringIdiomaLight.GetString(701, Idioma);
				Mens.ButtonOK.DialogResult = DialogResult.Yes;
				Mens.ButtonOK.Left = 100;
				Button ButtonNo = new Button();
				ButtonNo.Text = GetStringIdiomaLight.GetString(702, Idioma);
				ButtonNo.BackColor = Mens.ButtonOK.BackColor;
				ButtonNo.Font = Mens.ButtonOK.Font;
				ButtonNo.SetBounds(280, Mens.ButtonOK.Top, Mens.ButtonOK.Width, Mens.ButtonOK.Height);
				ButtonNo.DialogResult = DialogResult.No;
				Mens.Controls.Add(ButtonNo);
				// As CancelButton, Escape closes with No, so the method returns false.
				Mens.CancelButton = ButtonNo;
				return Mens.ShowDialog() == DialogResult.Yes;
			}
		}
	}
}
