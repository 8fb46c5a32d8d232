using System;
using System.Drawing;
using System.Windows.Forms;
using _SectClassAux;
using _BackInfoShpApp;

namespace _ConfShpApp
{
	/// <summary>
	/// Configuracion de los mapas de prescripcion: OK guarda en el registro la columna de dosis.
	/// </summary>
	public class ConfShpApp : CMensajeOK
	{
		public NumericUpDown NumColumnaDosis;

		public ConfShpApp() : base("Mapas", "Columna dosis")
		{
			BackInfoShpApp.GetInfoFromRegistry();
			LabelText.Width = 230;
			NumColumnaDosis = new NumericUpDown();
			NumColumnaDosis.Maximum = 255;
			NumColumnaDosis.Value = BackInfoShpApp.ColumnaDosis;
			NumColumnaDosis.Font = new Font("Tahoma", 18F, FontStyle.Bold);
			NumColumnaDosis.SetBounds(250, 100, 120, 40);
			this.Controls.Add(NumColumnaDosis);
			this.ButtonOK.Click += delegate
			{
				BackInfoShpApp.ColumnaDosis = (int)NumColumnaDosis.Value;
				BackInfoShpApp.SaveToRegistry();
			};
		}
	}
}
