// Stand-in do módulo Folha (WK.Radar.Folha.Windows): atualização dos contratos por prazo determinado que terminaram
// até a data de referência para prazo indeterminado (os empregados escolhidos na lista).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class AlteraContratoForm : DataForm
	{
		private readonly DateTimePicker referenciaPicker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
		private readonly CheckedListBox funcionariosListBox = new CheckedListBox { CheckOnClick = true };
		private readonly Label resultadoLabel = new Label();

		public AlteraContratoForm()
		{
			Text = "Atualizar Contratos Determinado para Indeterminado";
			ClientSize = new Size(460, 330);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			Label referenciaLabel = new Label { Text = "Contratos terminados até:", AutoSize = true };
			referenciaLabel.SetBounds(8, 12, 150, 20);
			referenciaPicker.SetBounds(170, 8, 110, 20);
			referenciaPicker.ValueChanged += delegate { Lista(); };
			funcionariosListBox.SetBounds(8, 38, 444, 220);
			resultadoLabel.SetBounds(8, 264, 444, 20);
			Button atualizar = new Button { Text = "&Atualizar" };
			atualizar.SetBounds(296, 296, 75, 24);
			atualizar.Click += delegate { Atualiza(); };
			Button fechar = new Button { Text = "&Fechar", DialogResult = DialogResult.Cancel };
			fechar.SetBounds(377, 296, 75, 24);
			Controls.AddRange(new Control[] { referenciaLabel, referenciaPicker, funcionariosListBox, resultadoLabel, atualizar, fechar });
			CancelButton = fechar;
			referenciaPicker.Value = DateTime.Today;
		}

		public DateTime DataReferencia
		{
			get { return referenciaPicker.Value.Date; }
			set { referenciaPicker.Value = value; }
		}

		/// <summary>Os empregados listados (todos marcados ao listar).</summary>
		public Funcionario[] Funcionarios
		{
			get { return funcionariosListBox.Items.Cast<Funcionario>().ToArray(); }
		}

		public string Resultado
		{
			get { return resultadoLabel.Text; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Lista();
		}

		/// <summary>Lista os empregados ativos com contrato por prazo determinado terminado até a data de referência.</summary>
		public void Lista()
		{
			funcionariosListBox.Items.Clear();
			if (!RadarInstance.TemEmpresaAberta)
				return;
			foreach (Funcionario funcionario in new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca(false))
			{
				ContratoInfo contrato = Contrato(funcionario);
				if (!funcionario.EstaDemitido() && contrato != null && contrato.DataTerminoContrato != DateTime.MinValue && contrato.DataTerminoContrato <= DataReferencia)
					funcionariosListBox.Items.Add(funcionario, true);
			}
			resultadoLabel.Text = funcionariosListBox.Items.Count + " contrato(s) por prazo determinado terminado(s).";
		}

		/// <summary>Passa os contratos dos empregados marcados para prazo indeterminado e os grava; devolve quantos.</summary>
		public int Atualiza()
		{
			FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
			int quantidade = 0;
			foreach (Funcionario marcado in funcionariosListBox.CheckedItems.Cast<Funcionario>().ToList())
			{
				Funcionario funcionario = biz.Le(marcado.Id);
				((FuncionarioFolhaInformacaoAdicional)funcionario.GetInformacaoAdicional(Modulo.Folha)).Contrato = null;
				// O histórico em vigor (o que a tela mostra) passa também a prazo indeterminado.
				if (funcionario.TemHistoricos() && funcionario.GetHistorico(DateTime.MaxValue).GetInformacaoAdicional(Modulo.Folha) is FuncionarioFolhaInformacaoAdicional vigente)
					vigente.Contrato = null;
				biz.Grava(ref funcionario);
				quantidade++;
			}
			Lista();
			resultadoLabel.Text = quantidade + " contrato(s) atualizado(s) para prazo indeterminado.";
			return quantidade;
		}

		private static ContratoInfo Contrato(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional informacao = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			return informacao == null ? null : informacao.Contrato;
		}
	}
}
