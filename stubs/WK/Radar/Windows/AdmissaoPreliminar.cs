// Stand-in do framework WK: admissão preliminar (dados enviados ao eSocial antes do cadastro do empregado).
using System;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	[Serializable]
	public class AdmissaoPreliminar
	{
		public uint Id { get; set; }
		public ushort IdFilial { get; set; }
		public uint NumeroFicha { get; set; }
		public string Nome { get; set; }
		public DateTime DataNascimento { get; set; }
		public DateTime DataAdmissao { get; set; }
		public string CPF { get; set; }
		public ushort CodigoCategoria { get; set; }
		public uint Cargo { get; set; }
		public ushort Vinculo { get; set; }
		public TipoSalario TipoSalario { get; set; }
		public TipoCategoriaeSocial CodigoCategoriaESocial { get; set; }
		public int DiasContrato { get; set; }
		public DateTime TerminoContrato { get; set; }
		public TipoContrato TipoContrato { get; set; }
		public bool VinculadoFato { get; set; }
		public decimal ValorSalario { get; set; }
	}
}
