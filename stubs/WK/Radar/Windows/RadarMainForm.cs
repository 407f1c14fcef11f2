// Stand-in do framework WK: janela principal de um cadastro do Radar (a janela de dados com os parâmetros
// de início, as permissões, o foco e os módulos da empresa aberta).
using System;
using System.Windows.Forms;
using WK.Windows;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarMainForm : RadarDataForm
	{
		/// <summary>
		/// A janela abre em inclusão (o editor sempre tem um registro em edição) e com a empresa que a suíte
		/// indicou (RADAR_EMPRESA) já aberta, para que os argumentos do programa se apliquem a ela.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			if (Editor != null && Editor.Selecionados.Count == 0)
				Editor.OnInclusao();
			string empresa = Environment.GetEnvironmentVariable("RADAR_EMPRESA");
			if (!String.IsNullOrEmpty(empresa) && !RadarInstance.TemEmpresaAberta && RadarWinApp.Current != null)
				RadarWinApp.Current.AbreEmpresa(empresa);
			base.OnLoad(e);
		}

		#region Mensagens (chamadas sem this nas telas do cadastro)

		public DialogResult MessageBox(string texto) { return BaseFormMensagens.MessageBox(this, texto); }
		public DialogResult MessageBox(string texto, MessageBoxIcon icone, MessageBoxButtons botoes) { return BaseFormMensagens.MessageBox(this, texto, icone, botoes); }
		public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone) { return BaseFormMensagens.MessageBox(this, texto, titulo, icone); }
		public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone, MessageBoxButtons botoes) { return BaseFormMensagens.MessageBox(this, texto, titulo, icone, botoes); }

		#endregion

		private readonly GerenciadorControlesPermissoes gerenciadorControlesPermissoes = new GerenciadorControlesPermissoes();

		public RadarMainForm()
		{
			RadarInstance.FechouEmpresa += OnFechouEmpresaTela;
		}

		/// <summary>Com a empresa fechada os controles de dados ficam vazios.</summary>
		private void OnFechouEmpresaTela(object sender, EmpresaEventArgs e)
		{
			LimpaControles();
		}

		protected override void Dispose(bool disposing)
		{
			RadarInstance.FechouEmpresa -= OnFechouEmpresaTela;
			base.Dispose(disposing);
		}

		/// <summary>Grava no log de processos as inclusões/alterações/exclusões feitas na tela.</summary>
		public bool GeraLogProdutividade { get; set; }

		/// <summary>Função do Radar que a tela executa (vai para o log de processos).</summary>
		public byte Funcao { get; set; }

		/// <summary>Controles que só se habilitam com permissão de inclusão/alteração.</summary>
		public GerenciadorControlesPermissoes GerenciadorControlesPermissoes
		{
			get { return gerenciadorControlesPermissoes; }
		}

		/// <summary>Códigos passados pelo relatório que abriu a tela (argumento R=c1|c2|...).</summary>
		public string ParametroRelatorio
		{
			get { return RadarWinApp.GetArgumento("R"); }
		}

		/// <summary>Registro a selecionar ao abrir a tela (argumento S=x|id[|tipo]).</summary>
		public string ParametroSelecionarRegistro
		{
			get { return RadarWinApp.GetArgumento("S"); }
		}

		/// <summary>
		/// Fechar a janela não valida os campos um a um (a janela valida o que grava ao gravar): os campos que o
		/// usuário não tocou, vazios numa inclusão, não impedem o fechamento.
		/// </summary>
		public override bool ValidateChildren()
		{
			return true;
		}

		/// <summary>Janela do filtro da lista (Exibir > Filtro).</summary>
		public virtual Form GetFiltroForm()
		{
			return null;
		}

		public virtual bool PossuiPermissao()
		{
			return true;
		}

		public virtual bool PodeIncluirRegistros()
		{
			return true;
		}

		/// <summary>Mostra os eventos do eSocial do registro (Exibir > Eventos eSocial).</summary>
		public virtual void VisualizaEventoseSocial()
		{
		}

		/// <summary>A empresa aberta tem o módulo.</summary>
		public bool DeveMostrarDadosDoModulo(Modulo modulo)
		{
			return RadarInstance.TemEmpresaAberta && RadarInstance.EmpresaAtual.PossuiModulo(modulo);
		}

		/// <summary>Limpa os controles de dados da tela, um a um (LimpaCampoControle).</summary>
		public void LimpaControles()
		{
			LimpaControles(DataControlsParent ?? this);
		}

		private void LimpaControles(Control pai)
		{
			foreach (Control controle in pai.Controls)
			{
				LimpaCampoControle(controle);
				if (!(controle is TextBoxBase) && !(controle is ComboBox))
					LimpaControles(controle);
			}
		}

		protected virtual void LimpaCampoControle(Control control)
		{
			if (control is TextBoxBase)
				control.Text = "";
			else if (control is ComboBox combo && combo.Items.Count > 0)
				combo.SelectedIndex = -1;
			else if (control is CheckBox check)
				check.Checked = false;
		}

		public void SetFocusIn(Control controle)
		{
			if (controle == null)
				return;
			ActiveControl = controle;
			controle.Focus();
		}

		/// <summary>Controle com o foco, descendo pelos contêineres.</summary>
		public Control GetFocusControl()
		{
			Control controle = ActiveControl;
			while (controle is ContainerControl container && container.ActiveControl != null)
				controle = container.ActiveControl;
			return controle;
		}

		/// <summary>Próximo controle de tabulação dentro de pai, depois de atual.</summary>
		public Control GetNextTabStop(Control pai, Control atual, bool voltar)
		{
			Control controle = atual;
			do
			{
				controle = pai.GetNextControl(controle, !voltar);
				if (controle != null && controle.CanSelect && controle.TabStop)
					return controle;
			}
			while (controle != null);
			return null;
		}
	}
}
