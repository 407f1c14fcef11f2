// Stand-in do framework WK: informações do funcionário próprias da folha (categoria, rateio por centro de custo...).
using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class FuncionarioFolhaInformacaoAdicional : WK.Radar.Objetos.FuncionarioInformacaoAdicional
	{
		public FuncionarioFolhaInformacaoAdicional()
		{
			Modulo = Modulo.Folha;
		}

		/// <summary>Informações da folha do funcionário (ou do histórico) dado.</summary>
		public FuncionarioFolhaInformacaoAdicional(WK.Radar.Objetos.Funcionario funcionario) : this()
		{
			Funcionario = funcionario;
		}

		/// <summary>Cópia das informações (as telas copiam as informações de um histórico para outro).</summary>
		public FuncionarioFolhaInformacaoAdicional(FuncionarioFolhaInformacaoAdicional origem) : base(origem)
		{
			CodigoCategoria = origem.CodigoCategoria;
			InicioPeriodoAquisitivoFerias = origem.InicioPeriodoAquisitivoFerias;
			IdSindicato = origem.IdSindicato;
			RateioCentroCusto = new List<RateioCentroCusto>(origem.RateioCentroCusto);
			Dependentes = new List<WK.Radar.Objetos.Dependente>(origem.Dependentes);
			Contrato = origem.Contrato;
			CopiaCaracteristicasFisicas(origem, this);
		}

		/// <summary>Categoria do trabalhador (1: empregado; 11: diretor sem vínculo...).</summary>
		public int CodigoCategoria { get; set; }

		public DateTime InicioPeriodoAquisitivoFerias { get; set; }

		public uint IdSindicato { get; set; }

		/// <summary>Rateio da folha pelos centros de custo; vazio: tudo no centro de custo do funcionário.</summary>
		public List<RateioCentroCusto> RateioCentroCusto { get; set; } = new List<RateioCentroCusto>();

		/// <summary>Dependentes do funcionário (salário-família, IRRF).</summary>
		public List<WK.Radar.Objetos.Dependente> Dependentes { get; set; } = new List<WK.Radar.Objetos.Dependente>();

		/// <summary>Contrato de trabalho por prazo determinado (dias e término); null: prazo indeterminado.</summary>
		public WK.Radar.Objetos.ContratoInfo Contrato { get; set; }

		/// <summary>Características físicas do funcionário.</summary>
		public string CorCabelos { get; set; }
		public string CorOlhos { get; set; }
		public decimal Altura { get; set; }
		public decimal Peso { get; set; }
		/// <summary>Tem sinais no corpo.</summary>
		public bool Sinais { get; set; }

		/// <summary>As informações da folha do funcionário; sem elas, novas, já postas nele.</summary>
		public static FuncionarioFolhaInformacaoAdicional LeOuCria(WK.Radar.Objetos.Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional informacao = funcionario.GetInformacaoAdicional(WK.Radar.Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			if (informacao == null)
			{
				informacao = new FuncionarioFolhaInformacaoAdicional(funcionario);
				funcionario.SetInformacaoAdicional(WK.Radar.Modulo.Folha, informacao);
			}
			return informacao;
		}

		public static void CopiaCaracteristicasFisicas(FuncionarioFolhaInformacaoAdicional origem, FuncionarioFolhaInformacaoAdicional destino)
		{
			destino.CorCabelos = origem.CorCabelos;
			destino.CorOlhos = origem.CorOlhos;
			destino.Altura = origem.Altura;
			destino.Peso = origem.Peso;
			destino.Sinais = origem.Sinais;
		}
	}
}
