// Stand-in do framework WK: janela da folha calculada de um funcionário num cálculo: os eventos (código, descrição,
// referência e valor) e os totais, lidos do armazém.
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
	public class EdicaoFolhaFuncionarioForm : Form
	{
		private static readonly FolhaFuncionarioDataService dataServiceFolhas = new FolhaFuncionarioDataService();
		private static readonly EventoDataService dataServiceEvento = new EventoDataService();
		private static readonly FuncionarioDataService dataServiceFuncionario = new FuncionarioDataService();

		private readonly DataGridView grid = new DataGridView();
		private readonly Label totaisLabel = new Label();

		public EdicaoFolhaFuncionarioForm(string titulo, uint idCalculo, uint idFuncionario)
		{
			Text = titulo;
			ClientSize = new Size(560, 320);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			Label funcionarioLabel = new Label();
			funcionarioLabel.Dock = DockStyle.Top;
			funcionarioLabel.Height = 22;
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
			grid.RowHeadersVisible = false;
			grid.Columns.Add("codigo", "Código");
			grid.Columns.Add("descricao", "Descrição");
			grid.Columns.Add("referencia", "Referência");
			grid.Columns.Add("valor", "Valor");
			grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			grid.Columns[2].DefaultCellStyle.Alignment = grid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			totaisLabel.Dock = DockStyle.Bottom;
			totaisLabel.Height = 22;
			Controls.Add(grid);
			Controls.Add(funcionarioLabel);
			Controls.Add(totaisLabel);

			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			Funcionario funcionario = dataServiceFuncionario.Le(empresa, idFuncionario);
			funcionarioLabel.Text = funcionario != null ? funcionario.ToString() : "Funcionário " + idFuncionario;
			Calculo calculo = FolhaFuncionarioDataServiceBase.DataServiceCalculo.Le(empresa, idCalculo);
			if (calculo == null)
				throw new WKBizException("O cálculo " + idCalculo + " não existe.");
			FolhaFuncionarioCollection folhas = dataServiceFolhas.Le(empresa, calculo);
			FolhaFuncionario folha = folhas == null ? null : folhas.GetFolhas().FirstOrDefault(f => f.IdFuncionario == idFuncionario && f.IdCentroCusto == 0);
			decimal proventos = 0, descontos = 0;
			if (folha != null)
				foreach (EventoCalculado calculado in folha.GetEventosCalculados())
				{
					Evento evento = dataServiceEvento.Le(empresa, calculado.IdTabelaEventos, calculado.IdEvento);
					if (evento != null && evento.Tipo == TipoEvento.Desconto)
						descontos += calculado.ValorCalculado;
					else if (evento == null || evento.Tipo != TipoEvento.Outros)
						proventos += calculado.ValorCalculado;
					grid.Rows.Add(evento != null ? evento.Codigo : calculado.IdEvento, evento != null ? evento.Descricao : "",
						calculado.Referencia.ToString("N2"), calculado.ValorCalculado.ToString("N2"));
				}
			Proventos = proventos;
			Descontos = descontos;
			totaisLabel.Text = String.Format("Proventos: {0:N2}    Descontos: {1:N2}    Líquido: {2:N2}", proventos, descontos, proventos - descontos);
		}

		public DataGridView Grid
		{
			get { return grid; }
		}

		public decimal Proventos { get; private set; }

		public decimal Descontos { get; private set; }

		/// <summary>Abre a janela da folha (sem prender a tela que a abriu).</summary>
		public static void ExibeCalculoFuncionario(Form owner, string titulo, uint idCalculo, uint idFuncionario, bool somenteLeitura)
		{
			EdicaoFolhaFuncionarioForm form = new EdicaoFolhaFuncionarioForm(titulo, idCalculo, idFuncionario);
			if (owner != null && !owner.IsDisposed)
				form.Show(owner);
			else
				form.Show();
		}
	}
}
