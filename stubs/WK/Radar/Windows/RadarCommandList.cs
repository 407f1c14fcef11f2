// Stand-in do framework WK: lista de comandos do Radar. Liga comandos a itens de menu, botões da barra
// e controles; a cada ociosidade da aplicação pergunta o estado de cada comando (CommandUpdate) e
// habilita o que está ligado a ele; um clique executa o comando (CommandExecute). Traz os comandos
// padrão do Radar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK.Windows;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarCommandList : Component, ISupportInitialize
	{
		private readonly Dictionary<object, Command> ligacoes = new Dictionary<object, Command>();
		private readonly Dictionary<string, Command> padroes = new Dictionary<string, Command>();

		public RadarCommandList()
		{
			Application.Idle += OnIdle;
		}

		public RadarCommandList(IContainer container) : this()
		{
			container?.Add(this);
		}

		public List<Command> Commands { get; } = new List<Command>();

		public RadarStatusBar StatusBar { get; set; }

		public RadarToolBar ToolBar { get; set; }

		/// <summary>Grade da lista de registros da tela.</summary>
		public WKGrid Grid { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		#region Comandos padrão

		public Command AbreEmpresaCommand => Padrao("Abrir Empresa...", (s, e) => { if (RadarWinApp.Current != null) RadarWinApp.Current.AbreEmpresa(); }, null);
		public Command FechaEmpresaCommand => Padrao("Fechar Empresa", (s, e) => RadarInstance.FechaEmpresa(), TemEmpresaAbertaCommandUpdate);
		public Command AtualizarCommand => Padrao("Atualizar", OnAtualizar, TemEmpresaAbertaCommandUpdate);
		public Command AlteracaoConsultaCommand => Padrao("Alteração / Consulta", null, TemEmpresaAbertaCommandUpdate);
		public Command IncluirCommand => Padrao("Incluir", (s, e) => Editor?.OnInclusao(), TemEmpresaAbertaCommandUpdate);
		public Command ExcluirCommand => Padrao("Excluir", (s, e) => (Form as RadarDataForm)?.Exclui(), OnExcluirUpdate);
		public Command LimparCommand => Padrao("Limpar", (s, e) => { (Form as RadarDataForm)?.LimpaCampos(); Editor?.OnInclusao(); }, TemEmpresaAbertaCommandUpdate);
		public Command ImprimirCommand => Padrao("Imprimir", OnImprimir, TemEmpresaAbertaCommandUpdate);
		public Command ExibirBarraStatusCommand => Padrao("Barra de Status", (s, e) => Alterna(StatusBar), (s, e) => e.Checked = StatusBar != null && StatusBar.Visible);
		public Command ExibirBarraFerramentasCommand => Padrao("Barra de Ferramentas", (s, e) => Alterna(ToolBar), (s, e) => e.Checked = ToolBar != null && ToolBar.Visible);
		public Command AjudaDoRadarCommand => Padrao("Ajuda do Radar", OnAjuda, null);
		public Command ConteudoEIndiceCommand => Padrao("Conteúdo e Índice", OnAjuda, null);
		public Command SobreCommand => Padrao("Sobre", OnSobre, null);
		/// <summary>Fecha a janela principal (pela verificação de fechamento da própria janela).</summary>
		public Command SairCommand => Padrao("Sair", (s, e) => { if (Form != null && !Form.IsDisposed) Form.Close(); }, null);
		public Command EmptyCommand => Padrao("", null, null);
		public Command LocalizarCommand => Padrao("Localizar...", (s, e) => Grid?.Focus(), TemEmpresaAbertaCommandUpdate);
		public Command FiltroCommand => Padrao("Filtro...", OnFiltro, (s, e) => e.Enabled = RadarInstance.TemEmpresaAberta && FiltroForm != null);
		public Command VisualizarEventosCommand => Padrao("Eventos eSocial...", (s, e) => (Form as RadarMainForm)?.VisualizaEventoseSocial(), OnRegistroUpdate);
		public Command IntegrarGedBuscarDocCommand => Padrao("Filtro documentos digitais...", (s, e) => WKLConxNet.IntegracaoGed.BuscaDocumentos(Form), TemEmpresaAbertaCommandUpdate);
		public Command IntegrarGedVincularDocCommand => Padrao("Vincular documentos digitais...", (s, e) => WKLConxNet.IntegracaoGed.VinculaDocumento(Form), OnRegistroUpdate);
		public Command IntegrarOcorrenciaAbreTelaCommand => Padrao("PiN...", (s, e) => WKLConxNet.IntegracaoGed.AbreOcorrencias(Form), OnRegistroUpdate);
		public Command RecortarCommand => Padrao("Recortar", (s, e) => TextoEmFoco()?.Cut(), OnTextoUpdate);
		public Command CopiarCommand => Padrao("Copiar", (s, e) => TextoEmFoco()?.Copy(), OnTextoUpdate);
		public Command ColarCommand => Padrao("Colar", (s, e) => TextoEmFoco()?.Paste(), OnTextoUpdate);

		/// <summary>Habilita o comando só com uma empresa aberta.</summary>
		public static void TemEmpresaAbertaCommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = e.Enabled && RadarInstance.TemEmpresaAberta;
		}

		#endregion

		/// <summary>Liga o componente (item de menu, botão da barra, botão, rótulo...) ao comando; null desliga.</summary>
		public void SetCommand(Component componente, Command command)
		{
			if (componente == null)
				return;
			bool novo = !ligacoes.ContainsKey(componente);
			if (command == null)
			{
				ligacoes.Remove(componente);
				return;
			}
			ligacoes[componente] = command;
			if (!novo)
				return;
			if (componente is MenuItem menuItem)
			{
				menuItem.Click += (s, e) => Executa(menuItem);
				menuItem.Select += (s, e) => MostraDescricao(menuItem);
			}
			else if (componente is ButtonBase botao)
				botao.Click += (s, e) => Executa(botao);
			else if (componente is ToolBarButton barra && String.IsNullOrEmpty(barra.ToolTipText))
				barra.ToolTipText = command.ToolTipText ?? command.Description;
		}

		public Command GetCommand(Component componente)
		{
			Command command;
			return componente != null && ligacoes.TryGetValue(componente, out command) ? command : null;
		}

		/// <summary>Executa o comando ligado ao componente.</summary>
		public void Executa(object componente)
		{
			Command command;
			if (componente != null && ligacoes.TryGetValue(componente, out command))
				command.Execute();
		}

		/// <summary>Atualiza o estado de cada comando ligado e o aplica aos seus componentes.</summary>
		public void AtualizaComandos()
		{
			foreach (Command command in ligacoes.Values.Distinct().ToList())
				command.Update();
			foreach (KeyValuePair<object, Command> ligacao in ligacoes.ToList())
			{
				Command command = ligacao.Value;
				switch (ligacao.Key)
				{
					case MenuItem item:
						if (item.MenuItems.Count == 0)
						{
							item.Enabled = command.Enabled;
							item.Checked = command.Checked;
						}
						break;
					case ToolBarButton botao:
						botao.Enabled = command.Enabled;
						botao.Pushed = command.Checked;
						break;
					case Label rotulo when command == AlteracaoConsultaCommand:
						rotulo.Text = Editor == null ? "" : Editor.EmInclusao ? "Inclusão" : "Alteração";
						break;
					case ButtonBase botao:
						botao.Enabled = command.Enabled;
						break;
				}
			}
		}

		/// <summary>Põe os comandos de configuração da lista (itens criados pela grade) no estado deles.</summary>
		public void SetCommandsGrid(Menu.MenuItemCollection itens)
		{
			foreach (MenuItem item in itens)
				item.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private Command Padrao(string descricao, EventHandler execute, CommandUpdateEventHandler update)
		{
			Command command;
			if (!padroes.TryGetValue(descricao, out command))
			{
				command = new Command { Description = descricao, ToolTipText = descricao };
				if (execute != null)
					command.CommandExecute += execute;
				if (update != null)
					command.CommandUpdate += update;
				padroes.Add(descricao, command);
			}
			return command;
		}

		private Form Form
		{
			get { return ToolBar?.FindForm() ?? StatusBar?.FindForm() ?? WinApp.Current?.MainForm; }
		}

		private RegistroEditor Editor
		{
			get { return (Form as RadarDataForm)?.Editor; }
		}

		/// <summary>Os comandos se atualizam na ociosidade, depois que a janela aparece (não durante o Load).</summary>
		private void OnIdle(object sender, EventArgs e)
		{
			if (Form is BaseForm tela && !tela.Exibida)
				return;
			AtualizaComandos();
		}

		private void OnAtualizar(object sender, EventArgs e)
		{
			if (RadarWinApp.Current != null)
				RadarWinApp.Current.Atualiza();
			else
				RadarInstance.Reinicializa();
			Editor?.Atualiza();
		}

		private Form FiltroForm
		{
			get { return (Form as RadarMainForm)?.GetFiltroForm(); }
		}

		/// <summary>Abre a janela do filtro da lista (ela filtra e se fecha).</summary>
		private void OnFiltro(object sender, EventArgs e)
		{
			Form filtro = FiltroForm;
			if (filtro != null && !filtro.Visible)
				filtro.ShowDialog(Form);
		}

		/// <summary>Habilita o comando quando há um registro gravado em edição.</summary>
		private void OnRegistroUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta && Editor != null && !Editor.EmInclusao && Editor.Selecionados.Count > 0;
		}

		private void OnExcluirUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta && Editor != null && !Editor.EmInclusao;
		}

		private void OnTextoUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = TextoEmFoco() != null;
		}

		private TextBoxBase TextoEmFoco()
		{
			Control controle = Form;
			while (controle is ContainerControl container && container.ActiveControl != null)
				controle = container.ActiveControl;
			return controle as TextBoxBase;
		}

		private static void Alterna(Control controle)
		{
			if (controle != null)
				controle.Visible = !controle.Visible;
		}

		private void MostraDescricao(MenuItem item)
		{
			Command command = GetCommand(item);
			if (StatusBar != null && command != null)
				StatusBar.Mensagem = command.Description;
		}

		private void OnAjuda(object sender, EventArgs e)
		{
			StringBuilder texto = new StringBuilder();
			foreach (Command command in ligacoes.Where(l => l.Key is MenuItem item && item.Visible).Select(l => l.Value).Distinct())
				if (!String.IsNullOrEmpty(command.Description))
					texto.AppendLine(command.Description);
			MessageBox.Show(Form, texto.ToString(), "Ajuda - " + WinApp.Current?.Nome, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void OnSobre(object sender, EventArgs e)
		{
			string nome = WinApp.Current?.Nome;
			string texto = nome + Environment.NewLine + "Versão " + System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version +
				Environment.NewLine + (RadarInstance.TemEmpresaAberta ? "Empresa: " + RadarInstance.EmpresaAtual : "Nenhuma empresa aberta");
			MessageBox.Show(Form, texto, "Sobre " + nome, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Grava como texto (na pasta relatorios da empresa) e mostra o documento da tela: o registro mostrado, pelos
		/// rótulos e valores visíveis linha a linha; em inclusão, a lista da grade.
		/// </summary>
		private void OnImprimir(object sender, EventArgs e)
		{
			Form form = Form;
			StringBuilder documento = new StringBuilder(form.Text).AppendLine().AppendLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm")).AppendLine();
			if (Editor != null && !Editor.EmInclusao && Editor.Selecionados.Count > 0)
				EscreveRegistro(documento, (form as RadarDataForm)?.DataControlsParent ?? form);
			else if (Grid != null)
				EscreveLista(documento, Grid.GridControl);
			WK.Radar.Relatorio.GravadorDocumento.Grava(RadarInstance.Modulo, "Imprimir", form.Text, documento.ToString(), ".txt");
		}

		private static void EscreveLista(StringBuilder documento, DataGridView grade)
		{
			DataGridViewColumn[] colunas = grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
			List<string[]> linhas = new List<string[]> { colunas.Select(c => c.HeaderText).ToArray() };
			foreach (DataGridViewRow linha in grade.Rows)
				linhas.Add(colunas.Select(c => Convert.ToString(linha.Cells[c.Index].FormattedValue)).ToArray());
			int[] larguras = colunas.Select((c, i) => linhas.Max(l => l[i].Length)).ToArray();
			foreach (string[] linha in linhas)
				documento.AppendLine(String.Join("  ", linha.Select((texto, i) => texto.PadRight(larguras[i]))).TrimEnd());
		}

		/// <summary>Os textos visíveis dos controles (rótulos, caixas, marcas, linhas de grades), na ordem da tela: uma linha por altura (o meio de cada controle), da esquerda para a direita.</summary>
		private static void EscreveRegistro(StringBuilder documento, Control pai)
		{
			List<KeyValuePair<Point, string>> textos = new List<KeyValuePair<Point, string>>();
			JuntaTextos(pai, Point.Empty, textos);
			List<List<KeyValuePair<Point, string>>> linhas = new List<List<KeyValuePair<Point, string>>>();
			foreach (KeyValuePair<Point, string> texto in textos.OrderBy(t => t.Key.Y))
				if (linhas.Count > 0 && texto.Key.Y - linhas[linhas.Count - 1][0].Key.Y <= 10)
					linhas[linhas.Count - 1].Add(texto);
				else
					linhas.Add(new List<KeyValuePair<Point, string>> { texto });
			foreach (List<KeyValuePair<Point, string>> linha in linhas)
				documento.AppendLine(String.Join("  ", linha.OrderBy(t => t.Key.X).Select(t => t.Value)));
		}

		private static void JuntaTextos(Control pai, Point origem, List<KeyValuePair<Point, string>> textos)
		{
			foreach (Control controle in pai.Controls)
			{
				if (!controle.Visible || controle is ButtonBase && !(controle is CheckBox || controle is RadioButton))
					continue;
				Point posicao = new Point(origem.X + controle.Left, origem.Y + controle.Top);
				string texto = controle is CheckBox marca ? (marca.Checked ? "[x] " : "[ ] ") + marca.Text.Replace("&", "")
					: controle is RadioButton opcao ? (opcao.Checked ? "(x) " : "( ) ") + opcao.Text.Replace("&", "")
					: controle is Label || controle is GroupBox || controle is TabPage ? controle.Text.Replace("&", "")
					: controle is TextBoxBase || controle is ComboBox ? controle.Text : null;
				if (!String.IsNullOrWhiteSpace(texto))
					textos.Add(new KeyValuePair<Point, string>(posicao + new Size(0, controle is GroupBox || controle is TabPage ? 0 : controle.Height / 2), texto.Trim()));
				if (controle is DataGridView grade)
					foreach (DataGridViewRow linha in grade.Rows)
						textos.Add(new KeyValuePair<Point, string>(posicao + new Size(0, 20 * (linha.Index + 1)), String.Join("  ", linha.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));
				else if (!(controle is TextBoxBase || controle is ComboBox))
					JuntaTextos(controle, posicao + new Size(controle.DisplayRectangle.Location), textos);
			}
		}

		protected override void Dispose(bool disposing)
		{
			Application.Idle -= OnIdle;
			base.Dispose(disposing);
		}
	}
}
