// Stand-in do framework WK: caixa de escolha do tipo de folha de um cálculo (mostra a descrição de cada tipo).
using System;
using System.ComponentModel;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	[DefaultBindingProperty("TipoFolhaSelecionado")]
	public class TipoFolhaComboBox : BaseEnumComboBox
	{
		private bool exibirApenasDefiniveis = true;

		public TipoFolhaComboBox()
		{
			SempreEscolhido = true;
			EnumType = typeof(TipoFolha);
		}

		/// <summary>Só os tipos que se definem no Definir Cálculos (sem férias e rescisão).</summary>
		[DefaultValue(true)]
		public bool ExibirApenasDefiniveis
		{
			get { return exibirApenasDefiniveis; }
			set
			{
				exibirApenasDefiniveis = value;
				Carrega();
			}
		}

		/// <summary>Tipo escolhido; Indefinido quando nenhum.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoFolha TipoFolhaSelecionado
		{
			get { return Valor<TipoFolha>(); }
			set { Seleciona(value); }
		}

		protected override bool Oferece(Enum valor)
		{
			TipoFolha tipo = (TipoFolha)valor;
			return tipo != TipoFolha.Calculo && tipo != TipoFolha.Todas
				&& !(exibirApenasDefiniveis && (tipo == TipoFolha.Ferias || tipo == TipoFolha.Rescisao));
		}
	}
}
