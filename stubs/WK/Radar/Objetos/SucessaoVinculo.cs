// Stand-in do framework WK: sucessão de vínculo do trabalhador (transferência de outra empresa e a matrícula anterior).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class SucessaoVinculo
	{
		public uint IdFuncionario { get; set; }

		/// <summary>Tipo da transferência (TipoTransferencia).</summary>
		public byte TipoTransferencia { get; set; }
		public TipoInscricao TipoInscricaoAnterior { get; set; }
		public string InscricaoAnterior { get; set; }
		public string MatriculaAnterior { get; set; }
		public bool UtilizarMatriculaAnterior { get; set; }

		/// <summary>
		/// Matrícula do vínculo: a anterior quando a sucessão a mantém; senão a do funcionário (a informada) ou a padrão,
		/// a inscrição da filial e o número (6 dígitos; negativo: o Id do funcionário), vazia sem filial ou sem número.
		/// </summary>
		public string GetMatricula(Funcionario funcionario, Filial filial, int numero)
		{
			if (UtilizarMatriculaAnterior && !String.IsNullOrEmpty(MatriculaAnterior))
				return MatriculaAnterior;
			if (funcionario != null && !String.IsNullOrEmpty(funcionario.CodigoeSocialUsuario))
				return funcionario.CodigoeSocialUsuario;
			long matricula = numero < 0 && funcionario != null ? funcionario.Id : numero;
			return filial == null || filial.Id == 0 || matricula <= 0 ? "" : String.Format("{0}.{1:D6}", filial.GetInscricaoMatricula(), matricula);
		}

		public string GetMatriculaAnterior()
		{
			return MatriculaAnterior;
		}
	}
}
