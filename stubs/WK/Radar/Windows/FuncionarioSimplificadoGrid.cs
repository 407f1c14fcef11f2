// Stand-in do framework WK: grade de funcionários (FuncionarioSimplificado): código e nome, e as colunas pedidas de
// admissão, demissão, departamento e filial (com os nomes lidos do armazém).
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class FuncionarioSimplificadoGrid : WKGrid
	{
		/// <summary>Modo de exibição da lista.</summary>
		public enum TipoExibicao
		{
			Normal,
			Agrupada
		}

		private TipoCadastroEmpregado tipoCadastro;

		public TipoExibicao Exibicao { get; set; }

		/// <summary>Ao escolher uma linha, o editor recebe o cadastro completo (lido do armazém), não o resumo.</summary>
		public bool EditarFuncionarioCompleto { get; set; }

		public bool ExibirCPFFuncionario
		{
			set { if (value) Columns.Add(new WKGridColumn("CPF", 100, "CPFFormatado")); }
		}

		public bool ExibirPisPasepFuncionario
		{
			set { if (value) Columns.Add(new WKGridColumn("PIS/PASEP", 100, "PisPasep")); }
		}

		public bool ExibirDataNascimentoFuncionario
		{
			set { if (value) Columns.Add(new WKGridColumn("Nascimento", 80, "DataNascimento")); }
		}

		public bool ExibirNumeroFichaFuncionario
		{
			set { if (value) Columns.Add(new WKGridColumn("Ficha", 50, "NumeroFicha")); }
		}

		/// <summary>O armazém guarda só o código do centro de custo: a coluna mostra o código.</summary>
		public bool ExibirCentroCustoFuncionario
		{
			set { if (value) Columns.Add(new WKGridColumn("Centro de Custo", 60, "IdCentroCusto")); }
		}

		public bool ExibirSindicatoFuncionario
		{
			set { if (value) Columns.Add(new WKGridColumn("Sindicato", 60, "IdSindicato")); }
		}

		public bool ExibirExcluido
		{
			set { if (value) Columns.Add(new WKGridColumn("Excluído", 50, "Excluido")); }
		}

		/// <summary>Colunas de dados que o armazém não tem (histórico, admissão preliminar, qualificação, PiN): não há coluna.</summary>
		public bool ExibirHistoricoFuncionario { get; set; }
		public bool ExibirAdmissaoPreliminar { get; set; }
		public bool ExibirQualificacao { get; set; }
		public bool ExibirPin { get; set; }
		public bool MostraOpcaoRelatorios { get; set; }
		public WKLConxNet.EMovimentosDMCNet TipoMovimento { get; set; }

		/// <summary>Passa a listar outro cadastro (empregados, autônomos, outros reclamantes).</summary>
		public void TrocaTipoCadastroEmpregado(TipoCadastroEmpregado tipo)
		{
			tipoCadastro = tipo;
			LimpaCache();
		}

		/// <summary>Esquece os nomes guardados (departamentos, filiais), que são lidos de novo.</summary>
		public void LimpaCacheFuncionario(AbreEmpresaResult empresa, uint idFuncionario)
		{
			LimpaCache();
		}

		public void InvalidaCorSituacaoAtualFuncionario(AbreEmpresaResult empresa, uint idFuncionario)
		{
			LimpaCache();
		}

		public void LimpaCacheQualificacao(AbreEmpresaResult empresa, uint idFuncionario)
		{
			LimpaCache();
		}

		private void LimpaCache()
		{
			departamentos = null;
			filiais = null;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		protected override object[] RegistrosParaEdicao(object[] registros)
		{
			if (!EditarFuncionarioCompleto || RadarInstance.EmpresaAtual == null)
				return registros;
			WK.Radar.Biz.FuncionarioBiz biz = tipoCadastro == TipoCadastroEmpregado.Autonomo ? new WK.Radar.Biz.AutonomoBiz()
				: tipoCadastro == TipoCadastroEmpregado.Terceiro ? new WK.Radar.Biz.TerceiroProcTrabBiz() : new WK.Radar.Biz.FuncionarioBiz();
			return registros.Select(r => r is FuncionarioSimplificado f ? (object)biz.Le(f.Id) : r).Where(r => r != null).ToArray();
		}

		private readonly WKGridColumn departamentoColumn = new WKGridColumn("Departamento", 120, null);
		private readonly WKGridColumn filialColumn = new WKGridColumn("Filial", 120, null);
		private Dictionary<uint, string> departamentos;
		private Dictionary<ushort, string> filiais;

		public FuncionarioSimplificadoGrid()
		{
			Columns.Add(new WKGridColumn("Código", 60, "Codigo"));
			Columns.Add(new WKGridColumn("Nome", 200, "Nome"));
			LoadCellStyle += OnLoadCellStyle;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
		}

		/// <summary>Com a empresa fechada a lista fica vazia.</summary>
		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			LimpaCache();
			Reload();
		}

		protected override void Dispose(bool disposing)
		{
			RadarInstance.FechouEmpresa -= OnFechouEmpresa;
			base.Dispose(disposing);
		}

		public bool ExibirDataAdmissaoFuncionario
		{
			set { if (value) Columns.Add(new WKGridColumn("Admissão", 80, "DataAdmissao")); }
		}

		public bool ExibirDataDemissaoFuncionario
		{
			set { if (value) Columns.Add(new WKGridColumn("Demissão", 80, "DataDemissao")); }
		}

		public bool ExibirDepartamentoFuncionario
		{
			set { if (value) Columns.Add(departamentoColumn); }
		}

		public bool ExibirFilialFuncionario
		{
			set { if (value) Columns.Add(filialColumn); }
		}

		/// <summary>O armazém não tem o cargo dos funcionários: não há coluna.</summary>
		public bool ExibirCargoFuncionario { get; set; }

		/// <summary>O armazém não tem a escala dos funcionários: não há coluna.</summary>
		public bool ExibirEscalaFuncionario { get; set; }

		private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			FuncionarioSimplificado funcionario = e.DataSource as FuncionarioSimplificado;
			if (funcionario == null || RadarInstance.EmpresaAtual == null)
				return;
			string empresa = RadarInstance.EmpresaAtual.Empresa;
			if (e.Column == departamentoColumn)
			{
				if (departamentos == null)
					departamentos = RadarDados.Le<Departamento>(empresa, DepartamentoTreeView.Arquivo).ToDictionary(d => d.Id, d => d.Nome);
				string nome;
				e.Style.Text = departamentos.TryGetValue(funcionario.IdDepartamento, out nome) ? nome : "";
			}
			else if (e.Column == filialColumn)
			{
				if (filiais == null)
					filiais = RadarDados.Le<Filial>(empresa, FuncionarioDataService.Filiais).ToDictionary(f => f.Id, f => f.Nome);
				string nome;
				e.Style.Text = filiais.TryGetValue(funcionario.IdFilial, out nome) ? nome : "";
			}
			else if (e.Column.MappingName == "DataDemissao" && funcionario.DataDemissao == DateTime.MinValue)
				e.Style.Text = "";
		}
	}
}
