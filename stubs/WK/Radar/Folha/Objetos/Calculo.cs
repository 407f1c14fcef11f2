// Stand-in do framework WK: definição de um cálculo da folha (competência, tipo de folha, funcionários).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class Calculo
	{
		public uint Id { get; set; }

		public TipoFolha TipoFolha { get; set; }

		public TipoFolhaGerada TipoFolhaGerada { get; set; }

		/// <summary>Competência do cálculo; a vazia (01/0001) num cálculo novo.</summary>
		public Competencia Competencia { get; set; } = new Competencia(DateTime.MinValue);

		/// <summary>A competência do cálculo (a mesma de <see cref="Competencia"/>).</summary>
		[XmlIgnore]
		public Competencia CompetenciaCalculo
		{
			get { return Competencia; }
			set { Competencia = value; }
		}

		/// <summary>Sequência do cálculo na competência (1, 2...).</summary>
		public uint Sequencia { get; set; }

		/// <summary>Código do cálculo: a competência e a sequência.</summary>
		[XmlIgnore]
		public ChaveComposta Codigo
		{
			get { return new ChaveComposta(Competencia == null ? new MesAno() : Competencia.ParaMesAno(), Sequencia); }
		}

		public TipoSituacaoCalculo TipoSituacaoCalculo { get; set; }

		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		/// <summary>Cálculo mensal de referência de uma complementar.</summary>
		public uint IdCalculoRef { get; set; }

		public DateTime InicioPonto { get; set; }

		public DateTime FinalPonto { get; set; }

		public DateTime InicioFolha { get; set; }

		public DateTime FinalFolha { get; set; }

		public DateTime Pagamento { get; set; }

		public string Mensagem { get; set; }

		/// <summary>Alguma folha do cálculo teve valores alterados na Conferência Individual.</summary>
		public bool TemFolhasAlteradas { get; set; }

		/// <summary>Funcionários do cálculo (ids).</summary>
		public List<uint> Funcionarios { get; set; } = new List<uint>();

		public uint[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}

		public void AdicionaFuncionario(uint[] ids)
		{
			foreach (uint id in ids)
				if (!Funcionarios.Contains(id))
					Funcionarios.Add(id);
		}

		public void RemoveFuncionario(uint id)
		{
			Funcionarios.Remove(id);
		}

		public void LimpaFuncionarios()
		{
			Funcionarios.Clear();
		}

		/// <summary>Regra dos funcionários que podem participar do cálculo: os que trabalharam na competência.</summary>
		public WK.Radar.Objetos.FuncionarioFiltroRegra CriaFiltroFuncionariosPodemParticipar()
		{
			return new WK.Radar.Objetos.FuncionarioFiltroRegraPeriodo(CompetenciaCalculo.DataInicial, CompetenciaCalculo.DataFinal);
		}

		public override bool Equals(object obj)
		{
			Calculo outro = obj as Calculo;
			return outro != null && (Id != 0 ? outro.Id == Id : ReferenceEquals(this, outro));
		}

		public override int GetHashCode()
		{
			return Id != 0 ? Id.GetHashCode() : base.GetHashCode();
		}

		public override string ToString()
		{
			return Competencia + " - " + EnumHelper.GetDescricao(TipoFolha);
		}
	}
}
