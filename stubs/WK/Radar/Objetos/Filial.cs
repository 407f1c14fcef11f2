// Stand-in do framework WK: filial da empresa.
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Filial
	{
		/// <summary>A filial é órgão público com regime próprio de previdência (RPPS).</summary>
		public bool RegimePrevidenciarioProprio { get; set; }

		public bool TemRegimePrevidenciario()
		{
			return RegimePrevidenciarioProprio;
		}

		public string RazaoSocial { get; set; }

		/// <summary>CNPJ (ou CPF/CEI) da filial.</summary>
		public string Inscricao { get; set; }

		public ClassificacaoTributaria ClassificacaoTributaria { get; set; }

		/// <summary>Inscrição usada na matrícula do eSocial (só os dígitos).</summary>
		public string GetInscricaoMatricula()
		{
			return StringHelper.OnlyNumbers(Inscricao);
		}

		public ushort Id { get; set; }

		public string Nome { get; set; }

		public bool Ativa { get; set; } = true;
	}
}
