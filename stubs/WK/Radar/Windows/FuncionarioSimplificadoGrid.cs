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
		private readonly WKGridColumn departamentoColumn = new WKGridColumn("Departamento", 120, null);
		private readonly WKGridColumn filialColumn = new WKGridColumn("Filial", 120, null);
		private Dictionary<uint, string> departamentos;
		private Dictionary<ushort, string> filiais;

		public FuncionarioSimplificadoGrid()
		{
			Columns.Add(new WKGridColumn("Código", 60, "Codigo"));
			Columns.Add(new WKGridColumn("Nome", 200, "Nome"));
			LoadCellStyle += OnLoadCellStyle;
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
