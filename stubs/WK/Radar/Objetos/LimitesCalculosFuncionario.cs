// Stand-in do framework WK: limites que os cálculos já feitos impõem aos históricos do funcionário (nada pode mudar
// até a data do último cálculo ou da última apuração do ponto).
using System;

namespace WK.Radar.Objetos
{
	public class LimitesCalculosFuncionario
	{
		public LimitesCalculosFuncionario()
		{
		}

		public LimitesCalculosFuncionario(LimitesCalculosFuncionario origem)
		{
			DataUltimoCalculo = origem.DataUltimoCalculo;
			DataUltimaApuracao = origem.DataUltimaApuracao;
			DataUltimaConvocacao = origem.DataUltimaConvocacao;
			PossuiDiasFeriasGozados = origem.PossuiDiasFeriasGozados;
		}

		/// <summary>Final da folha do último cálculo em que o funcionário entrou.</summary>
		public DateTime DataUltimoCalculo { get; set; }
		public DateTime DataUltimaApuracao { get; set; }
		public DateTime DataUltimaConvocacao { get; set; }
		public bool PossuiDiasFeriasGozados { get; set; }

		public bool TemCalculoEfetuado()
		{
			return DataUltimoCalculo != DateTime.MinValue;
		}

		/// <summary>Um histórico na data não pode mudar: a data não passa do último cálculo ou apuração.</summary>
		public bool Bloqueado(DateTime data)
		{
			return (DataUltimoCalculo != DateTime.MinValue && data <= DataUltimoCalculo)
				|| (DataUltimaApuracao != DateTime.MinValue && data <= DataUltimaApuracao);
		}

		public string Mensagem(DateTime data)
		{
			if (!Bloqueado(data))
				return "";
			DateTime limite = DataUltimoCalculo > DataUltimaApuracao ? DataUltimoCalculo : DataUltimaApuracao;
			return "Há cálculo efetuado até " + limite.ToString("dd/MM/yyyy") + "; o histórico de " + data.ToString("dd/MM/yyyy") + " não pode ser alterado.";
		}
	}
}
