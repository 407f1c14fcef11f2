// Stand-in do framework WK: janela da Qualificação Cadastral do trabalhador (eSocial): confere os dados que a consulta
// da Receita e do CNIS qualifica (nome, nascimento, CPF e NIS com os seus dígitos) e mostra o resultado.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class QualificacaoCadastralForm : Form
	{
		private readonly ListBox dadosListBox = new ListBox();
		private readonly ListBox resultadoListBox = new ListBox();
		private string nome, cpf, nis;
		private DateTime nascimento;

		public QualificacaoCadastralForm(TipoQualificacaoIndividual tipo, uint id)
		{
			Tipo = tipo;
			Id = id;
			Text = "Qualificação Cadastral";
			ClientSize = new Size(420, 300);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			dadosListBox.SetBounds(8, 8, 404, 80);
			resultadoListBox.SetBounds(8, 96, 404, 160);
			Button consultar = new Button { Text = "&Consultar" };
			consultar.SetBounds(176, 266, 75, 24);
			consultar.Click += delegate { Consulta(); };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			ok.SetBounds(256, 266, 75, 24);
			Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
			cancelar.SetBounds(337, 266, 75, 24);
			Controls.AddRange(new Control[] { dadosListBox, resultadoListBox, consultar, ok, cancelar });
			AcceptButton = ok;
			CancelButton = cancelar;
		}

		public TipoQualificacaoIndividual Tipo { get; private set; }
		public uint Id { get; private set; }

		public void PreencheCampos(string nome, DateTime nascimento, string cpf, string nis)
		{
			this.nome = nome;
			this.nascimento = nascimento;
			this.cpf = StringHelper.OnlyNumbers(cpf);
			this.nis = StringHelper.OnlyNumbers(nis);
			dadosListBox.Items.Clear();
			dadosListBox.Items.Add("Nome: " + nome);
			dadosListBox.Items.Add("Nascimento: " + (nascimento == DateTime.MinValue ? "" : nascimento.ToString("dd/MM/yyyy")));
			dadosListBox.Items.Add("CPF: " + cpf);
			dadosListBox.Items.Add("NIS: " + nis);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Consulta();
		}

		/// <summary>Confere os dados; devolve (e mostra) as divergências, ou que os dados estão aptos.</summary>
		public string[] Consulta()
		{
			List<string> divergencias = new List<string>();
			if (String.IsNullOrWhiteSpace(nome))
				divergencias.Add("Nome não informado.");
			if (nascimento == DateTime.MinValue)
				divergencias.Add("Data de nascimento não informada.");
			if (!CpfValido(cpf))
				divergencias.Add("CPF inválido.");
			if (!NisValido(nis))
				divergencias.Add("NIS (PIS/PASEP) inválido.");
			if (divergencias.Count == 0)
				divergencias.Add("Dados aptos para a qualificação cadastral.");
			resultadoListBox.Items.Clear();
			resultadoListBox.Items.AddRange(divergencias.ToArray());
			return divergencias.ToArray();
		}

		private static bool CpfValido(string cpf)
		{
			if (cpf == null || cpf.Length != 11 || cpf.Distinct().Count() == 1)
				return false;
			int[] d = cpf.Select(c => c - '0').ToArray();
			for (int n = 9; n <= 10; n++)
			{
				int soma = 0;
				for (int i = 0; i < n; i++)
					soma += d[i] * (n + 1 - i);
				int digito = soma * 10 % 11 % 10;
				if (digito != d[n])
					return false;
			}
			return true;
		}

		private static bool NisValido(string nis)
		{
			if (nis == null || nis.Length != 11 || nis.Distinct().Count() == 1)
				return false;
			int[] pesos = { 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
			int soma = 0;
			for (int i = 0; i < 10; i++)
				soma += (nis[i] - '0') * pesos[i];
			int resto = 11 - soma % 11;
			return (resto >= 10 ? 0 : resto) == nis[10] - '0';
		}
	}
}
