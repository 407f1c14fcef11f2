// Stand-in do framework WK: janela "Aguarde" que mostra o andamento de um processo; pode ser
// atualizada de outra thread.
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Remoting;

namespace WK.Radar.Windows
{
	public class WaitForm : Form
	{
		private readonly Label descricaoLabel;

		public WaitForm()
		{
			descricaoLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Aguarde..." };
			Controls.Add(descricaoLabel);
			Text = "Aguarde";
			ClientSize = new Size(420, 90);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ControlBox = false;
			ShowInTaskbar = false;
		}

		public string Description
		{
			get { return descricaoLabel.Text; }
			set
			{
				if (IsHandleCreated && InvokeRequired)
					BeginInvoke(new Action(() => descricaoLabel.Text = value));
				else
					descricaoLabel.Text = value;
			}
		}

		/// <summary>Tratador pelo qual o processo informa o seu andamento a esta janela.</summary>
		public RemoteEventHandler GetRemoteEventHandler()
		{
			return (sender, e) =>
			{
				if (!String.IsNullOrEmpty(e.Mensagem))
					Description = e.Mensagem;
			};
		}
	}
}
