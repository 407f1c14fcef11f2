// Stand-in do framework WK: dados resumidos de um funcionário (listas e buscas).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FuncionarioSimplificado
	{
		/// <summary>O mesmo funcionário (mesmo Id).</summary>
		public override bool Equals(object obj)
		{
			FuncionarioSimplificado outro = obj as FuncionarioSimplificado;
			return outro != null && outro.Id == Id;
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		public FuncionarioSimplificado()
		{
		}

		public FuncionarioSimplificado(Funcionario funcionario)
		{
			Id = funcionario.Id;
			Codigo = funcionario.Codigo;
			Nome = funcionario.Nome;
			IdFilial = funcionario.IdFilial;
			IdDepartamento = funcionario.IdDepartamento;
			DataAdmissao = funcionario.DataAdmissao;
			DataDemissao = funcionario.DataDemissao;
			NumeroFicha = funcionario.NumeroFicha;
			PisPasep = funcionario.DocumentosColaborador == null ? null : funcionario.DocumentosColaborador.PisPasep;
			CPFFormatado = funcionario.CPFFormatado;
			DataNascimento = funcionario.DataNascimento;
			TipoPeriodoPagamento = funcionario.TipoPeriodoPagamento;
			IdCargo = funcionario.IdCargo;
			IdCentroCusto = funcionario.IdCentroCusto;
			IdEscala = funcionario.IdEscala;
			IdSindicato = funcionario.IdSindicato;
			Excluido = funcionario.Excluido;
		}

		public uint Id { get; set; }

		public uint Codigo { get; set; }

		public string Nome { get; set; }

		public ushort IdFilial { get; set; }

		public uint IdDepartamento { get; set; }

		public DateTime DataAdmissao { get; set; }

		/// <summary>Data da demissão; DateTime.MinValue se não foi demitido.</summary>
		public DateTime DataDemissao { get; set; }

		public uint NumeroFicha { get; set; }
		public string PisPasep { get; set; }
		public string CPFFormatado { get; set; }
		public DateTime DataNascimento { get; set; }
		public TipoPeriodoPagamento TipoPeriodoPagamento { get; set; }
		public uint IdCargo { get; set; }
		public uint IdCentroCusto { get; set; }
		public uint IdEscala { get; set; }
		public uint IdSindicato { get; set; }
		public bool Excluido { get; set; }

		public bool EstaDemitido()
		{
			return DataDemissao != DateTime.MinValue;
		}

		public override string ToString()
		{
			return Codigo + " - " + Nome;
		}
	}
}
