// Stand-in do framework WK: janela com o resultado de um cálculo da folha: os eventos calculados de cada
// funcionário (referência e valor), os totais da folha e as ocorrências, de uma ou de várias empresas.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows.Processos
{
	public class VisualizaResultadoCalculo : Form
	{
		private readonly DataGridView folhasGrid;
		private readonly ListBox ocorrenciasListBox;

		public VisualizaResultadoCalculo()
		{
			Text = "Resultado do Cálculo";
			Name = "VisualizaResultadoCalculo";
			Size = new Size(640, 480);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;

			folhasGrid = new DataGridView { Dock = DockStyle.Fill, Name = "folhasGrid", ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
			folhasGrid.Columns.Add("Empresa", "Empresa");
			folhasGrid.Columns.Add("Funcionario", "Funcionário");
			folhasGrid.Columns.Add("Evento", "Evento");
			folhasGrid.Columns.Add("Referencia", "Referência");
			folhasGrid.Columns.Add("Valor", "Valor");
			folhasGrid.Columns["Referencia"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			folhasGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

			ocorrenciasListBox = new ListBox { Dock = DockStyle.Bottom, Height = 80, Name = "ocorrenciasListBox" };
			Controls.Add(folhasGrid);
			Controls.Add(ocorrenciasListBox);
		}

		/// <summary>Linhas mostradas: empresa, funcionário, evento, referência e valor.</summary>
		public DataGridView FolhasGrid
		{
			get { return folhasGrid; }
		}

		public ListBox OcorrenciasListBox
		{
			get { return ocorrenciasListBox; }
		}

		/// <summary>Mostra o resultado do cálculo da empresa.</summary>
		public static void ExibeFolhaEmpresaUnica(Form owner, AbreEmpresaResult empresa, ResultadoCalculo resultado)
		{
			ExibeFolhaMultiEmpresas(owner, new AbreEmpresaResult[] { empresa }, new ResultadoCalculo[] { resultado });
		}

		/// <summary>Mostra o resultado do cálculo de cada empresa.</summary>
		public static void ExibeFolhaMultiEmpresas(Form owner, AbreEmpresaResult[] empresas, ResultadoCalculo[] resultados)
		{
			VisualizaResultadoCalculo janela = new VisualizaResultadoCalculo();
			for (int i = 0; i < resultados.Length; i++)
			{
				ResultadoCalculo resultado = resultados[i];
				if (resultado == null)
					continue;
				AbreEmpresaResult empresa = i < empresas.Length && empresas[i] != null ? empresas[i] : resultado.Empresa;
				if (resultado.OcorreuErro)
					janela.ocorrenciasListBox.Items.Add(empresa.Empresa + ": " + resultado.CalculoException.Message);
				janela.Mostra(empresa, resultado.FolhasFuncionario);
				foreach (OcorrenciaException ocorrencia in resultado.Ocorrencias)
					janela.ocorrenciasListBox.Items.Add(empresa.Empresa + ": " + ocorrencia.Message);
			}
			janela.Exibe(owner);
		}

		public static void ExibeFolha(Form owner, ResultadoCalculo resultado)
		{
			ExibeFolhaEmpresaUnica(owner, resultado.Empresa, resultado);
		}

		/// <summary>Mostra a folha do funcionário no resultado do cálculo (e as ocorrências).</summary>
		public static void ExibeFuncionario(Form owner, string titulo, uint idFuncionario, uint idCalculo, ResultadoCalculo resultado)
		{
			VisualizaResultadoCalculo janela = new VisualizaResultadoCalculo();
			janela.Text = titulo;
			if (resultado.FolhasFuncionario != null)
				janela.Mostra(resultado.Empresa, new FolhaFuncionarioCollection(resultado.FolhasFuncionario.GetFolhas().Where(f => f.IdFuncionario == idFuncionario && f.IdCalculo == idCalculo).ToArray()));
			foreach (OcorrenciaException ocorrencia in resultado.Ocorrencias)
				janela.ocorrenciasListBox.Items.Add(ocorrencia.Message);
			janela.Exibe(owner);
		}

		/// <summary>Mostra as folhas gravadas do cálculo da empresa aberta.</summary>
		public static void ExibeFolha(Form owner, ref Calculo calculo)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			VisualizaResultadoCalculo janela = new VisualizaResultadoCalculo();
			janela.Text = "Cálculo " + calculo.ToString();
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioDataService().Le(empresa, calculo);
			if (folhas == null || folhas.Count == 0)
				janela.ocorrenciasListBox.Items.Add("O cálculo não tem valores calculados.");
			janela.Mostra(empresa, folhas);
			janela.Exibe(owner);
		}

		private void Mostra(AbreEmpresaResult empresa, FolhaFuncionarioCollection folhas)
		{
			if (folhas == null)
				return;
			EventoDataService eventos = new EventoDataService();
			FuncionarioDataService funcionarios = new FuncionarioDataService();
			foreach (FolhaFuncionario folha in folhas.GetFolhas())
			{
				Funcionario funcionario = funcionarios.Le(empresa, folha.IdFuncionario);
				string nome = funcionario != null ? funcionario.ToString() : folha.IdFuncionario.ToString();
				decimal proventos = 0, descontos = 0;
				foreach (EventoCalculado calculado in folha.GetEventosCalculados())
				{
					Evento evento = eventos.Le(empresa, calculado.IdTabelaEventos, calculado.IdEvento);
					string descricao = evento != null ? evento.Codigo + " - " + evento.Descricao : calculado.IdEvento.ToString();
					folhasGrid.Rows.Add(empresa.Empresa, nome, descricao, Propriedade.Texto(calculado.Referencia), Propriedade.Texto(calculado.ValorCalculado));
					if (evento != null && evento.Tipo == TipoEvento.Provento)
						proventos += calculado.ValorCalculado;
					else if (evento != null && evento.Tipo == TipoEvento.Desconto)
						descontos += calculado.ValorCalculado;
				}
				folhasGrid.Rows.Add(empresa.Empresa, nome, "Líquido (proventos " + Propriedade.Texto(proventos) + " - descontos " + Propriedade.Texto(descontos) + ")", "", Propriedade.Texto(proventos - descontos));
			}
		}

		private void Exibe(Form owner)
		{
			if (owner != null && !owner.IsDisposed)
				Show(owner);
			else
				Show();
		}
	}
}
