// Stand-in do framework WK: terceiro do tipo contribuinte individual (autônomo) cadastrado na tabela de terceiros.
using System;
using System.Collections.Generic;
using WK.Objetos;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class ContribuinteIndividual
	{
		public uint Id { get; set; }
		public TipoTerceiro TipoTerceiro { get; set; }
		public ushort CodigoCategoria { get; set; }
		public string Nome { get; set; }
		public DocumentosColaborador DocumentosColaborador { get; set; } = new DocumentosColaborador();
		public Endereco Endereco { get; set; } = new Endereco();
		public Telefone Telefone { get; set; } = new Telefone();
		public DateTime Nascimento { get; set; }
		public string Email { get; set; }
		public TipoSexo Sexo { get; set; }
		public TipoNacionalidade Nacionalidade { get; set; }
		public TipoGrauInstrucao GrauInstrucao { get; set; }
		public uint IdDepartamento { get; set; }
		public uint IdCargo { get; set; }
		public int CodigoOcorrencia { get; set; }
		public DadosEstrangeiro DadosEstrangeiro { get; set; } = new DadosEstrangeiro();
		public DadosBancarios DadosBancarios { get; set; } = new DadosBancarios();
		public List<Dependente> Dependentes { get; set; } = new List<Dependente>();
	}
}
