// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta dos dependentes do funcionário: a lista (nome, nascimento, CPF,
// parentesco) das informações da folha dele na data, com inclusão e exclusão, devolvida ao recuperar.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class DependentesUserControl : FuncionarioDataUserControl
	{
		private readonly DataGridView dependentesGrid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
			SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window, Dock = DockStyle.Fill, Name = "dependentesGrid" };
		private readonly TextBox nomeTextBox = new TextBox { Name = "nomeTextBox" };
		private readonly DataTextBox nascimentoTextBox = new DataTextBox { Name = "nascimentoTextBox" };
		private readonly TextBox cpfTextBox = new TextBox { Name = "cpfTextBox", MaxLength = 14 };
		private readonly TextBox parentescoTextBox = new TextBox { Name = "parentescoTextBox" };
		private readonly Button incluirButton = new Button { Text = "&Incluir", Name = "incluirButton" };
		private readonly Button excluirButton = new Button { Text = "E&xcluir", Name = "excluirButton" };

		public DependentesUserControl()
		{
			Panel campos = new Panel { Dock = DockStyle.Top, Height = 48, Name = "camposPanel" };
			int x = 4;
			foreach (var campo in new[] { Tuple.Create("Nome:", (Control)nomeTextBox, 240), Tuple.Create("Nascimento:", (Control)nascimentoTextBox, 80),
				Tuple.Create("CPF:", (Control)cpfTextBox, 110), Tuple.Create("Parentesco:", (Control)parentescoTextBox, 110) })
			{
				campos.Controls.Add(new Label { Text = campo.Item1, AutoSize = true, Location = new Point(x, 4) });
				campo.Item2.SetBounds(x, 20, campo.Item3, 20);
				campos.Controls.Add(campo.Item2);
				dependentesGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = campo.Item1.TrimEnd(':'), Width = campo.Item3 + 10 });
				x += campo.Item3 + 8;
			}
			incluirButton.SetBounds(x, 18, 75, 24);
			excluirButton.SetBounds(x + 80, 18, 75, 24);
			incluirButton.Click += delegate { Inclui(); };
			excluirButton.Click += delegate { Exclui(); };
			campos.Controls.AddRange(new Control[] { incluirButton, excluirButton });
			Controls.Add(campos);
			Controls.Add(dependentesGrid);
			campos.BringToFront();
			dependentesGrid.BringToFront();
		}

		/// <summary>Os dependentes mostrados.</summary>
		private Dependente[] Dependentes
		{
			get { return dependentesGrid.Rows.Cast<DataGridViewRow>().Select(l => (Dependente)l.Tag).ToArray(); }
		}

		public override void OnMostraRegistros(Funcionario funcionario, DateTime data)
		{
			dependentesGrid.Rows.Clear();
			FuncionarioFolhaInformacaoAdicional informacao = InformacaoNaData<FuncionarioFolhaInformacaoAdicional>(funcionario, data, Modulo.Folha);
			if (informacao != null)
				foreach (Dependente dependente in informacao.Dependentes)
					Adiciona(dependente.Clone());
			base.OnMostraRegistros(funcionario, data);
		}

		public override void OnRecuperaRegistros(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional informacao = FuncionarioFolhaInformacaoAdicional.LeOuCria(funcionario);
			informacao.Dependentes = Dependentes.Select(d => d.Clone()).ToList();
		}

		/// <summary>Acrescenta à lista o dependente digitado (com nome) e limpa os campos.</summary>
		private void Inclui()
		{
			if (String.IsNullOrWhiteSpace(nomeTextBox.Text))
				return;
			Adiciona(new Dependente { Nome = nomeTextBox.Text.Trim(), DataNascimento = nascimentoTextBox.Data, CPF = cpfTextBox.Text.Trim(), Parentesco = parentescoTextBox.Text.Trim() });
			foreach (TextBox caixa in new[] { nomeTextBox, nascimentoTextBox, cpfTextBox, parentescoTextBox })
				caixa.Text = "";
			nomeTextBox.Focus();
		}

		/// <summary>Tira da lista o dependente escolhido.</summary>
		private void Exclui()
		{
			foreach (DataGridViewRow linha in dependentesGrid.SelectedRows.Cast<DataGridViewRow>().ToList())
				dependentesGrid.Rows.Remove(linha);
		}

		private void Adiciona(Dependente dependente)
		{
			int linha = dependentesGrid.Rows.Add(dependente.Nome,
				dependente.DataNascimento == DateTime.MinValue ? "" : dependente.DataNascimento.ToString("dd/MM/yyyy"), dependente.CPF, dependente.Parentesco);
			dependentesGrid.Rows[linha].Tag = dependente;
		}

		protected override string Resumo(Funcionario funcionario)
		{
			return "Dependentes do " + Funcionario.DescricaoTela + " " + funcionario.Codigo + " - " + funcionario.Nome;
		}
	}
}
