// Stand-in do framework WK: barra de ferramentas padrão do Radar; cada botão executa o comando
// padrão da RadarCommandList e fica habilitado conforme ele.
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarToolBar : ToolBar
	{
		/// <summary>Botão da Qualificação Cadastral (depois de HabilitarQualificacaoCadastral).</summary>
		public ToolBarButton VisualizarQualificacaoCadastralButton { get; private set; }

		public void HabilitarVisualizacaoEventoseSocial()
		{
			Acrescenta("eS", "Eventos eSocial", c => c.VisualizarEventosCommand);
		}

		public void HabilitarQualificacaoCadastral()
		{
			VisualizarQualificacaoCadastralButton = Acrescenta("QC", "Qualificação Cadastral", null);
		}

		public void HabilitarSeparadorInicioIntegracaoGed()
		{
			Buttons.Insert(Buttons.IndexOf(AjudaToolBarButton), new ToolBarButton { Style = ToolBarButtonStyle.Separator });
		}

		public void HabilitarIntegracaoGedBuscarDoc()
		{
			Acrescenta("GB", "Filtro documentos digitais", c => c.IntegrarGedBuscarDocCommand);
		}

		public void HabilitarIntegracaoGedVincularDoc()
		{
			Acrescenta("GV", "Vincular documentos digitais", c => c.IntegrarGedVincularDocCommand);
		}

		public void HabilitarSeparadorFimIntegracaoGed()
		{
			HabilitarSeparadorInicioIntegracaoGed();
		}

		public void HabilitarIntegracaoOcorrencia()
		{
			Acrescenta("Pi", "PiN", c => c.IntegrarOcorrenciaAbreTelaCommand);
		}

		public void HabilitarSeparadorFimIntegracaoOcorrencia()
		{
			HabilitarSeparadorInicioIntegracaoGed();
		}

		/// <summary>Acrescenta, antes da Ajuda, um botão ligado ao comando da lista de comandos (quando dado).</summary>
		private ToolBarButton Acrescenta(string imagem, string dica, System.Func<RadarCommandList, WK.Windows.Forms.Command> comando)
		{
			ImageList.Images.Add(imagem, CriaImagem(imagem));
			ToolBarButton botao = Botao(ImageList.Images.Count - 1, dica);
			Buttons.Insert(Buttons.IndexOf(AjudaToolBarButton), botao);
			if (comando != null && radarCommandList != null)
				radarCommandList.SetCommand(botao, comando(radarCommandList));
			return botao;
		}

		private RadarCommandList radarCommandList;

		public RadarToolBar()
		{
			ImageList = new ImageList { ImageSize = new Size(16, 15), ColorDepth = ColorDepth.Depth24Bit };
			// 12 imagens e 13 botões: Alteração e Consulta têm uma imagem cada no mesmo botão.
			string[] imagens = { "Ab", "Fe", "At", "In", "Ex", "Al", "Co", "Lo", "Fi", "Li", "Aj", "So" };
			foreach (string imagem in imagens)
				ImageList.Images.Add(imagem, CriaImagem(imagem));

			AbreEmpresaToolBarButton = Botao(0, "Abrir Empresa");
			FechaEmpresaToolBarButton = Botao(1, "Fechar Empresa");
			AtualizarToolBarButton = Botao(2, "Atualizar");
			IncluirToolBarButton = Botao(3, "Incluir");
			ExcluirToolBarButton = Botao(4, "Excluir");
			AlterarToolBarButton = Botao(5, "Alteração / Consulta");
			LocalizarToolBarButton = Botao(7, "Localizar");
			FiltroToolBarButton = Botao(8, "Filtro");
			LimparToolBarButton = Botao(9, "Limpar");
			AcoesSeparatorToolBarButton = new ToolBarButton { Style = ToolBarButtonStyle.Separator };
			AjudaToolBarButton = Botao(10, "Ajuda do Radar");
			SobreToolBarButton = Botao(11, "Sobre");
			Buttons.AddRange(new[] {
				AbreEmpresaToolBarButton, FechaEmpresaToolBarButton, new ToolBarButton { Style = ToolBarButtonStyle.Separator },
				AtualizarToolBarButton, IncluirToolBarButton, ExcluirToolBarButton, AlterarToolBarButton, LocalizarToolBarButton,
				FiltroToolBarButton, LimparToolBarButton, AcoesSeparatorToolBarButton, AjudaToolBarButton, SobreToolBarButton });
			ButtonClick += (s, e) => radarCommandList?.Executa(e.Button);
		}

		public ToolBarButton AbreEmpresaToolBarButton { get; private set; }
		public ToolBarButton FechaEmpresaToolBarButton { get; private set; }
		public ToolBarButton AtualizarToolBarButton { get; private set; }
		public ToolBarButton IncluirToolBarButton { get; private set; }
		public ToolBarButton ExcluirToolBarButton { get; private set; }
		public ToolBarButton AlterarToolBarButton { get; private set; }
		public ToolBarButton LocalizarToolBarButton { get; private set; }
		public ToolBarButton FiltroToolBarButton { get; private set; }
		public ToolBarButton LimparToolBarButton { get; private set; }
		public ToolBarButton AcoesSeparatorToolBarButton { get; private set; }
		public ToolBarButton AjudaToolBarButton { get; private set; }
		public ToolBarButton SobreToolBarButton { get; private set; }

		/// <summary>Lista de comandos cujos comandos padrão os botões executam.</summary>
		public RadarCommandList RadarCommandList
		{
			get { return radarCommandList; }
			set
			{
				radarCommandList = value;
				if (value == null)
					return;
				value.SetCommand(AbreEmpresaToolBarButton, value.AbreEmpresaCommand);
				value.SetCommand(FechaEmpresaToolBarButton, value.FechaEmpresaCommand);
				value.SetCommand(AtualizarToolBarButton, value.AtualizarCommand);
				value.SetCommand(IncluirToolBarButton, value.IncluirCommand);
				value.SetCommand(ExcluirToolBarButton, value.ExcluirCommand);
				value.SetCommand(AlterarToolBarButton, value.AlteracaoConsultaCommand);
				value.SetCommand(LimparToolBarButton, value.LimparCommand);
				value.SetCommand(AjudaToolBarButton, value.AjudaDoRadarCommand);
				value.SetCommand(SobreToolBarButton, value.SobreCommand);
			}
		}

		private ToolBarButton Botao(int imagem, string dica)
		{
			return new ToolBarButton { ImageIndex = imagem, ToolTipText = dica };
		}

		private static Image CriaImagem(string texto)
		{
			Bitmap bitmap = new Bitmap(16, 15);
			using (Graphics g = Graphics.FromImage(bitmap))
			using (Font fonte = new Font(FontFamily.GenericSansSerif, 6f))
			{
				g.Clear(Color.LightSteelBlue);
				g.DrawRectangle(Pens.SteelBlue, 0, 0, 15, 14);
				g.DrawString(texto, fonte, Brushes.Black, 0, 2);
			}
			return bitmap;
		}
	}
}
