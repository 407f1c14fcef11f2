// Stand-in do framework WK: barra de status do Radar (mensagem, empresa aberta).
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarStatusBar : StatusBar
	{
		/// <summary>Mostra, no painel da empresa, que a lista está filtrada.</summary>
		public bool ExibirFiltro
		{
			get { return exibirFiltro; }
			set
			{
				exibirFiltro = value;
				empresaPanel.Icon = null;
				empresaPanel.Text = (RadarInstance.TemEmpresaAberta ? RadarInstance.EmpresaAtual.ToString() : "") + (value ? " [Filtro]" : "");
			}
		}

		private bool exibirFiltro;

		private readonly StatusBarPanel mensagemPanel = new StatusBarPanel { AutoSize = StatusBarPanelAutoSize.Spring };
		private readonly StatusBarPanel empresaPanel = new StatusBarPanel { AutoSize = StatusBarPanelAutoSize.Contents };

		public RadarStatusBar()
		{
			Panels.AddRange(new[] { mensagemPanel, empresaPanel });
			RadarInstance.InicializouEmpresa += OnEmpresa;
			RadarInstance.FechouEmpresa += OnEmpresa;
		}

		/// <summary>Sinal do estado da tela (amarelo: gravando), mostrado no painel da empresa.</summary>
		public CorSemaforo CorSemaforo
		{
			get { return corSemaforo; }
			set
			{
				corSemaforo = value;
				empresaPanel.ToolTipText = value.ToString();
			}
		}

		private CorSemaforo corSemaforo = CorSemaforo.Verde;

		/// <summary>Texto do painel de mensagens.</summary>
		public string Mensagem
		{
			get { return mensagemPanel.Text; }
			set { mensagemPanel.Text = value; if (!ShowPanels) Text = value; }
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			empresaPanel.Text = RadarInstance.TemEmpresaAberta ? RadarInstance.EmpresaAtual.ToString() : "";
		}

		protected override void Dispose(bool disposing)
		{
			RadarInstance.InicializouEmpresa -= OnEmpresa;
			RadarInstance.FechouEmpresa -= OnEmpresa;
			base.Dispose(disposing);
		}
	}
}
