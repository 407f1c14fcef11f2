// Stand-in do framework WK: movimentação salarial do funcionário (salário, admissão, demissão e tipo de salário gravados a cada mudança).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FuncionarioMovimento
	{
		public uint IdFuncionario { get; set; }
		public DateTime Data { get; set; }
		public decimal SalarioAdmissional { get; set; }
		public DateTime DataAdmissao { get; set; }
		public DateTime DataDemissao { get; set; }
		public TipoSalario TipoSalario { get; set; }
		public string ChaveEnvio { get; set; }
		public bool TemEnvioAutomatico { get; set; }

		public void SetSalarioAdmissional(decimal salario)
		{
			SalarioAdmissional = salario;
		}
	}
}
