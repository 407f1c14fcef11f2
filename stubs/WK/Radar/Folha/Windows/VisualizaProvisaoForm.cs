// Stand-in do framework WK: janela que mostra as provisões gravadas de um cálculo de provisões, por
// funcionário e tipo (saldo anterior, mês, ajuste, baixa e saldo atual, com 1/3, INSS e FGTS).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Windows
{
	public class VisualizaProvisaoForm : Form
	{
		private readonly DataGridView grade;

		public VisualizaProvisaoForm()
		{
			grade = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				RowHeadersVisible = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
			};
			foreach (string coluna in new[] { "Código", "Funcionário", "Provisão", "Saldo Anterior", "Mês", "Ajuste", "Baixa", "Saldo Atual", "1/3 Saldo Atual", "INSS Saldo Atual", "FGTS Saldo Atual" })
				grade.Columns.Add(coluna.Replace(" ", ""), coluna);
			Controls.Add(grade);
			ClientSize = new Size(900, 420);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
		}

		/// <summary>Linhas mostradas: uma por funcionário e tipo de provisão.</summary>
		public DataGridView Grade
		{
			get { return grade; }
		}

		/// <summary>Mostra as provisões do cálculo; modal espera o usuário fechar a janela.</summary>
		public static void Visualiza(AbreEmpresaResult empresa, Form owner, CalculoProvisao calculo, bool modal)
		{
			if (empresa == null || calculo == null)
				return;
			VisualizaProvisaoForm form = new VisualizaProvisaoForm();
			form.Mostra(empresa, calculo);
			if (modal)
			{
				using (form)
					form.ShowDialog(owner);
			}
			else
			{
				if (owner != null && !owner.IsDisposed)
					form.Owner = owner;
				form.Show();
			}
		}

		/// <summary>Lê as provisões gravadas do cálculo e as põe na grade.</summary>
		public void Mostra(AbreEmpresaResult empresa, CalculoProvisao calculo)
		{
			Text = "Provisões da competência " + calculo.Competencia + " (cálculo " + calculo.Codigo + ")";
			ProvisaoFuncionario[] provisoes = FolhaFuncionarioDataServiceBase.DataServiceProvisao.Busca(empresa, new Calculo { Id = calculo.IdCalculo });
			FuncionarioDataService funcionarios = new FuncionarioDataService();
			grade.Rows.Clear();
			foreach (ProvisaoFuncionario provisao in provisoes.Where(p => p.IdCentroCusto == 0))
			{
				Funcionario funcionario = funcionarios.Le(empresa, provisao.IdFuncionario);
				foreach (Provisao p in provisao.Provisoes.OrderBy(p => p.TipoProvisao))
				{
					ValoresProvisao atual = p.ValoresSaldoAtual;
					grade.Rows.Add(
						funcionario == null ? provisao.IdFuncionario.ToString() : funcionario.Codigo.ToString(),
						funcionario == null ? "" : funcionario.Nome,
						EnumHelper.GetDescricao(p.TipoProvisao),
						Valor(p.ValoresSaldoAnterior.ValorProvisao.Vlr),
						Valor(p.ValoresMesAtual.ValorProvisao.Vlr),
						Valor(p.ValoresAjuste.ValorProvisao.Vlr),
						Valor(p.ValoresBaixa.ValorProvisao.Vlr),
						Valor(atual.ValorProvisao.Vlr),
						Valor(atual.UmTercoProvisao.Vlr),
						Valor(atual.ProvisaoINSS.Vlr),
						Valor(atual.ProvisaoFGTS.Vlr));
				}
			}
		}

		private static string Valor(decimal valor)
		{
			return valor.ToString("N2", new System.Globalization.CultureInfo("pt-BR"));
		}
	}
}
