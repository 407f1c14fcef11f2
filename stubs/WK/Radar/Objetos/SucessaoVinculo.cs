// Stand-in do framework WK: sucessão de vínculo do trabalhador (transferência de outra empresa e a matrícula anterior).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class SucessaoVinculo
	{
		/// <summary>Tipo da transferência (TipoTransferencia).</summary>
		public uint IdFuncionario { get; set; }

		public byte TipoTransferencia { get; set; }
		public TipoInscricao TipoInscricaoAnterior { get; set; }
		public string InscricaoAnterior { get; set; }
		public string MatriculaAnterior { get; set; }
		public bool UtilizarMatriculaAnterior { get; set; }

		/// <summary>Matrícula do vínculo: a anterior quando a sucessão a mantém; senão a inscrição da filial e o número (6 dígitos).</summary>
		public string GetMatricula(Funcionario funcionario, Filial filial, int numero)
		{
			if (UtilizarMatriculaAnterior && !String.IsNullOrEmpty(MatriculaAnterior))
				return MatriculaAnterior;
			return filial == null ? "" : String.Format("{0}.{1:D6}", filial.GetInscricaoMatricula(), numero);
		}

		public string GetMatriculaAnterior()
		{
			return MatriculaAnterior;
		}
	}
}
