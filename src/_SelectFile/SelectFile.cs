/*
 * Lists the files of a folder that match an extension as icons and reports the one chosen. The
 * constructor fills the list once. The results are set only when the form closes with OK and
 * exactly one item is selected, so after NO, Escape or an empty selection the caller sees Inerte
 * and an empty name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using _GetStringIdiomaLight;

namespace _SelectFile
{
	/// <summary>
	/// Resultado de SelectFile: SelectFile cuando se elige un archivo con SI.
	/// </summary>
	public enum SelectFileStates
	{
		Inerte,
		SelectFile
	}

	/// <summary>
	/// Lista modal de los archivos de una carpeta con una extension; SI elige el marcado
	/// (ResuItemSelected es su nombre sin extension) y NO sale sin elegir.
	/// </summary>
	public class SelectFile : Form
	{
		public SelectFileStates ResuSelectFileStates = SelectFileStates.Inerte;
		public string ResuItemSelected = string.Empty;
		public ListView listViewFiles;

		public SelectFile(string Folder, string Extension, Image ImageItem, int Idioma, int NumTitle)
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(600, 400);
			this.BackColor = Color.Navy;
			Label LabelTitle = new Label();
			LabelTitle.Text = GetStringIdiomaLight.GetString(NumTitle, Idioma);
			LabelTitle.ForeColor = Color.White;
			LabelTitle.Font = new Font("Tahoma", 14F, FontStyle.Bold);
			LabelTitle.SetBounds(10, 5, 580, 30);
			ImageList Images = new ImageList();
			Images.ImageSize = new Size(32, 32);
			// Every item below uses image index 0, which is this image when ImageItem is given.
			if (ImageItem != null) Images.Images.Add(ImageItem);
			listViewFiles = new ListView();
			listViewFiles.LargeImageList = Images;
			listViewFiles.MultiSelect = false;
			listViewFiles.Font = new Font("Tahoma", 12F, FontStyle.Regular);
			listViewFiles.SetBounds(10, 40, 580, 290);
			// The pattern is "*" plus Extension, so Extension should carry its dot, e.g. ".rmap"
			// gives "*.rmap". Directory.GetFiles throws here when Folder does not exist.
			foreach (string Archivo in Directory.GetFiles(Folder, "*" + Extension))
			{
				// The item text is the name without its extension, and it becomes
				// ResuItemSelected.
				listViewFiles.Items.Add(Path.GetFileNameWithoutExtension(Archivo), 0);
			}
			Button ButtonSi = new Button();
			ButtonSi.Text = GetStringIdiomaLight.GetString(701, Idioma);
			ButtonSi.DialogResult = DialogResult.OK;
			Button ButtonNo = new Button();
			ButtonNo.Text = GetStringIdiomaLight.GetString(702, Idioma);
			ButtonNo.DialogResult = DialogResult.Cancel;
			foreach (Button Tecla in new Button[] { ButtonSi, ButtonNo })
			{
				Tecla.BackColor = Color.LightGray;
				Tecla.Font = new Font("Tahoma", 14F, FontStyle.Bold);
				this.Controls.Add(Tecla);
			}
			ButtonSi.SetBounds(150, 340, 120, 50);
			ButtonNo.SetBounds(330, 340, 120, 50);
			this.CancelButton = ButtonNo;
			this.Controls.Add(LabelTitle);
			this.Controls.Add(listViewFiles);
			// This runs after the clicked button has set DialogResult, while the list is still
			// there to read the selection.
			this.FormClosing += delegate
			{
				if (this.DialogResult == DialogResult.OK && listViewFiles.SelectedItems.Count == 1)
				{
					ResuItemSelected = listViewFiles.SelectedItems[0].Text;
					ResuSelectFileStates = SelectFileStates.SelectFile;
				}
			};
		}
	}
}
