// Stand-in do framework WK: cadastro do funcionário (empregado), com as informações de cada módulo.
using System;
using WK;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Objetos
{
	[Serializable]
	public partial class Funcionario
	{
		/// <summary>Como as telas chamam o funcionário.</summary>
		public static string DescricaoTela
		{
			get { return "empregado"; }
		}

		public static string DescricaoTelaPlural
		{
			get { return "empregados"; }
		}

		/// <summary>O plural com a primeira letra maiúscula (títulos e menus).</summary>
		public static string DescricaoTelaPluralUpper
		{
			get { return StringHelper.FirstCharToUpper(DescricaoTelaPlural); }
		}

		public uint Id { get; set; }

		public uint Codigo { get; set; }

		public string Nome { get; set; }

		public ushort IdFilial { get; set; }

		public uint IdDepartamento { get; set; }

		/// <summary>Centro de custo do funcionário (quando a folha não é rateada).</summary>
		public uint IdCentroCusto { get; set; }

		public DateTime DataNascimento { get; set; }

		public DateTime DataAdmissao { get; set; }

		/// <summary>Data da demissão; DateTime.MinValue se não foi demitido.</summary>
		public DateTime DataDemissao { get; set; }

		public decimal Salario { get; set; }

		/// <summary>Informações da folha (módulos de folha, cálculo, provisões e férias).</summary>
		public FuncionarioFolhaInformacaoAdicional InformacaoFolha { get; set; }

		public bool EstaDemitido()
		{
			return DataDemissao != DateTime.MinValue;
		}

		/// <summary>Informações do ponto (módulos de ponto e mapa de marcação).</summary>
		public WK.Radar.Ponto.Objetos.FuncionarioPontoInformacaoAdicional InformacaoPonto { get; set; }

		/// <summary>Informações do funcionário próprias do módulo (com o funcionário dono delas); null se o módulo não as tem.</summary>
		public FuncionarioInformacaoAdicional GetInformacaoAdicional(Modulo modulo)
		{
			FuncionarioInformacaoAdicional informacao = EhModuloFolha(modulo) ? (FuncionarioInformacaoAdicional)InformacaoFolha
				: modulo == Modulo.Ponto || modulo == Modulo.MapaDeMarcacao ? InformacaoPonto : null;
			if (informacao != null)
				informacao.Funcionario = this;
			return informacao;
		}

		public void SetInformacaoAdicional(Modulo modulo, object informacao)
		{
			if (EhModuloFolha(modulo))
				InformacaoFolha = (FuncionarioFolhaInformacaoAdicional)informacao;
			else if (modulo == Modulo.Ponto || modulo == Modulo.MapaDeMarcacao)
				InformacaoPonto = (WK.Radar.Ponto.Objetos.FuncionarioPontoInformacaoAdicional)informacao;
		}

		private static bool EhModuloFolha(Modulo modulo)
		{
			switch (modulo)
			{
				case Modulo.Folha:
				case Modulo.RadarFolha:
				case Modulo.RadarFolhaConferencia:
				case Modulo.Calculo:
				case Modulo.CalculoProvisoes:
				case Modulo.ControleFolhaPagamento:
				case Modulo.Ferias:
					return true;
				default:
					return false;
			}
		}

		public override string ToString()
		{
			return Codigo + " - " + Nome;
		}
	}
}
