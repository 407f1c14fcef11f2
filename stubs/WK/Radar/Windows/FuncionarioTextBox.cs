// Stand-in do framework WK: caixa do código do funcionário: acha o funcionário da empresa aberta pelo código
// digitado (ou pelo id posto pelo programa), mostra o nome no rótulo de descrição e avisa a troca (RegistroChanged).
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class FuncionarioTextBox : TextBox
	{
		/// <summary>Cadastro em que a caixa procura (empregados, autônomos, outros reclamantes).</summary>
		public TipoCadastroEmpregado TipoCadastroEmpregado { get; set; }

		/// <summary>Registro escolhido pela caixa (null: nenhum).</summary>
		public object RegistroSelecionado { get; set; }

		public bool GeneroMasculino { get; set; }
		public bool Numerico { get; set; }

		/// <summary>Um código que não existe pode ser digitado (para incluir).</summary>
		public bool PermiteInclusao { get; set; }

		/// <summary>Confere se o código digitado existe ao sair da caixa.</summary>
		public bool ValidarTexto { get; set; } = true;

		private static readonly FuncionarioDataService dataService = new FuncionarioDataService();
		private uint idFuncionario;
		private Funcionario funcionario;

		/// <summary>Id do funcionário mostrado (0: nenhum). Pô-lo sempre avisa RegistroChanged.</summary>
		[Browsable(false)]
		public uint IdFuncionario
		{
			get { return idFuncionario; }
			set { Escolhe(value == 0 || RadarInstance.EmpresaAtual == null ? null : dataService.Le(RadarInstance.EmpresaAtual, value), true); }
		}

		/// <summary>Passa ao funcionário dado (null: nenhum), mostra o nome e avisa RegistroChanged; poeCodigo: a caixa mostra o código dele.</summary>
		private void Escolhe(Funcionario escolhido, bool poeCodigo)
		{
			funcionario = escolhido;
			idFuncionario = escolhido == null ? 0 : escolhido.Id;
			if (poeCodigo)
				Text = escolhido == null ? "" : escolhido.Codigo.ToString();
			if (DescricaoLabel != null)
				DescricaoLabel.Text = escolhido == null ? "" : escolhido.Nome;
			if (RegistroChanged != null)
				RegistroChanged(this, EventArgs.Empty);
		}

		public event EventHandler RegistroChanged;

		public Label DescricaoLabel { get; set; }

		/// <summary>Caixa da filial que limita os funcionários (null: todas).</summary>
		public Control FilialTextBox { get; set; }

		/// <summary>Aceita funcionários demitidos.</summary>
		public bool ExibirDemitidos { get; set; }

		[Browsable(false)]
		public Funcionario FuncionarioSelecionado
		{
			get { return funcionario; }
		}

		[Browsable(false)]
		public FuncionarioSimplificado FuncionarioSimplificadoSelecionado
		{
			get { return funcionario == null ? null : new FuncionarioSimplificado(funcionario); }
		}

		/// <summary>Limpa a caixa e o funcionário, sem avisar.</summary>
		public new void Clear()
		{
			idFuncionario = 0;
			funcionario = null;
			base.Clear();
			if (DescricaoLabel != null)
				DescricaoLabel.Text = "";
		}

		/// <summary>Outro código posto na caixa deixa de ser o do funcionário achado.</summary>
		protected override void OnTextChanged(EventArgs e)
		{
			if (funcionario != null && Text.Trim() != funcionario.Codigo.ToString())
			{
				funcionario = null;
				idFuncionario = 0;
			}
			base.OnTextChanged(e);
		}

		/// <summary>Acha o funcionário pelo código digitado.</summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			string codigo = Text.Trim();
			if (funcionario != null && codigo == funcionario.Codigo.ToString())
				return;
			uint valor;
			Funcionario achado = null;
			if (RadarInstance.EmpresaAtual != null && UInt32.TryParse(codigo, out valor))
			{
				FuncionarioFiltro filtro = new FuncionarioFiltro();
				filtro.IncluirDemitidos = ExibirDemitidos;
				achado = dataService.Busca(RadarInstance.EmpresaAtual, filtro).FirstOrDefault(f => f.Codigo == valor);
			}
			// Sem conferir o texto, o código que não existe fica digitado (o da inclusão).
			Escolhe(achado, achado != null || ValidarTexto);
		}
	}
}
