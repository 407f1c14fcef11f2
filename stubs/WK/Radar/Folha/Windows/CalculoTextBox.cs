// Stand-in do framework WK: caixa do código de um cálculo da empresa aberta; mostra a sua descrição no label ligado.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	[DefaultBindingProperty("IdCalculo")]
	public class CalculoTextBox : TextBox
	{
		private Calculo calculoSelecionado;

		/// <summary>Label onde aparece a descrição do cálculo.</summary>
		public Label DescricaoLabel { get; set; }

		/// <summary>Concordância da mensagem de não encontrado.</summary>
		[DefaultValue(true)]
		public bool GeneroMasculino { get; set; } = true;

		/// <summary>Cálculos entre os quais se escolhe; null: os do filtro.</summary>
		[Browsable(false)]
		public object[] ObjetosSelecionados { get; set; }

		/// <summary>Filtro dos cálculos que podem ser informados.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CalculoFiltro Filtro { get; set; }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Calculo CalculoSelecionado
		{
			get { return calculoSelecionado; }
			set
			{
				calculoSelecionado = value;
				Text = value == null ? "" : value.Codigo.ToString();
				if (DescricaoLabel != null)
					DescricaoLabel.Text = value == null ? "" : value.ToString();
			}
		}

		/// <summary>Id do cálculo mostrado; 0 quando nenhum.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public uint IdCalculo
		{
			get { return calculoSelecionado == null ? 0 : calculoSelecionado.Id; }
			set { CalculoSelecionado = value == 0 || !RadarInstance.TemEmpresaAberta ? null : new CalculoBiz(RadarInstance.EmpresaAtual).Le(value); }
		}

		/// <summary>Procura o cálculo do código digitado entre os que podem ser informados.</summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			string codigo = Text.Trim();
			if (calculoSelecionado == null || calculoSelecionado.Codigo.ToString() != codigo)
			{
				Calculo calculo = null;
				if (codigo.Length > 0 && RadarInstance.TemEmpresaAberta)
				{
					object[] candidatos = ObjetosSelecionados ?? new CalculoBiz(RadarInstance.EmpresaAtual).Busca(Filtro ?? new CalculoFiltro());
					calculo = candidatos.OfType<Calculo>().FirstOrDefault(c => c.Codigo.ToString() == codigo);
				}
				CalculoSelecionado = calculo;
				if (calculo == null && codigo.Length > 0)
				{
					Text = codigo;
					if (DescricaoLabel != null)
						DescricaoLabel.Text = GeneroMasculino ? "Cálculo não encontrado" : "Não encontrada";
				}
			}
			base.OnValidating(e);
		}
	}
}
