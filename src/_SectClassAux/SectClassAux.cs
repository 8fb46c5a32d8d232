using System;
using System.Drawing;
using System.Windows.Forms;

namespace _SectClassAux
{
	/// <summary>
	/// Modo de trabajo de los actuadores de secciones; se guarda como byte, 0 es el general.
	/// </summary>
	public enum SectionsModeWork : byte
	{
		Automatic,
		ForceInvertAct,
		ForceMandoManAct,
		ForcePWMAct,
		ModoToquePulseAct,
		ForceLockAllActuatorAct
	}

	/// <summary>
	/// Modo de trabajo de la valvula reguladora; se guarda como byte, 0 es el general.
	/// </summary>
	public enum ValvuleRegModeWork : byte
	{
		Invert,
		ForceMandoManVal,
		ForcePWMVal,
		NoInvert,
		NoInvertTest
	}

	/// <summary>
	/// Modo de trabajo del corte general; se guarda como byte, 0 es el general.
	/// </summary>
	public enum CorteGeneralModeWork : byte
	{
		Automatic,
		CorteTest,
		FullOff
	}

	/// <summary>
	/// Modo de trabajo del caudalimetro; se guarda como byte, 0 es el general.
	/// </summary>
	public enum CaudalimetroModeWork : byte
	{
		Automatic,
		GraphsBar
	}

	/// <summary>
	/// Mensaje modal con un titulo, un texto y la tecla OK.
	/// </summary>
	public class CMensajeOK : Form
	{
		public Label LabelTitle;
		public Label LabelText;
		public Button ButtonOK;

		public CMensajeOK(string Title, string Text)
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(500, 260);
			this.BackColor = Color.FromArgb(40, 40, 40);
			LabelTitle = new Label();
			LabelTitle.Text = Title;
			LabelTitle.ForeColor = Color.White;
			LabelTitle.Font = new Font("Tahoma", 16F, FontStyle.Bold);
			LabelTitle.SetBounds(10, 10, 480, 60);
			LabelText = new Label();
			LabelText.Text = Text;
			LabelText.ForeColor = Color.White;
			LabelText.Font = new Font("Tahoma", 14F, FontStyle.Regular);
			LabelText.SetBounds(10, 75, 480, 110);
			ButtonOK = new Button();
			ButtonOK.Text = "OK";
			ButtonOK.BackColor = Color.LightGray;
			ButtonOK.Font = new Font("Tahoma", 14F, FontStyle.Bold);
			ButtonOK.SetBounds(190, 190, 120, 55);
			ButtonOK.DialogResult = DialogResult.OK;
			this.AcceptButton = ButtonOK;
			this.Controls.Add(LabelTitle);
			this.Controls.Add(LabelText);
			this.Controls.Add(ButtonOK);
		}
	}
}
