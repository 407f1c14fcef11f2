// Stand-in do framework WK: período aquisitivo de férias de um funcionário, com os seus cálculos de férias.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class Ferias
	{
		public Ferias()
		{
		}

		public Ferias(Ferias src)
		{
			Id = src.Id;
			IdFuncionario = src.IdFuncionario;
			InicioAquisicao = src.InicioAquisicao;
			TerminoAquisicao = src.TerminoAquisicao;
			InicioConcessao = src.InicioConcessao;
			TerminoConcessao = src.TerminoConcessao;
			NumeroDiasBaixaComposicao = src.NumeroDiasBaixaComposicao;
			SituacaoFerias = src.SituacaoFerias == null ? null : src.SituacaoFerias.Copia();
			CalculosFerias = src.CalculosFerias.Select(c => new CalculoFerias(c)).ToList();
			HistoricosAfastamentos = new List<HistoricoAfastamento>(src.HistoricosAfastamentos);
		}

		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public DateTime InicioAquisicao { get; set; }

		public DateTime TerminoAquisicao { get; set; }

		public DateTime InicioConcessao { get; set; }

		public DateTime TerminoConcessao { get; set; }

		/// <summary>Dias já gozados lançados à mão (fora dos cálculos de férias).</summary>
		public decimal NumeroDiasBaixaComposicao { get; set; }

		public SituacaoFerias SituacaoFerias { get; set; } = new SituacaoFerias();

		public List<CalculoFerias> CalculosFerias { get; set; } = new List<CalculoFerias>();

		/// <summary>Afastamentos do funcionário dentro do período aquisitivo (lidos pelo FeriasBiz, não gravados).</summary>
		[XmlIgnore]
		public List<HistoricoAfastamento> HistoricosAfastamentos { get; set; } = new List<HistoricoAfastamento>();

		[XmlIgnore]
		public bool TemCalculosFerias
		{
			get { return CalculosFerias.Count > 0; }
		}

		public CalculoFerias[] GetCalculosFerias()
		{
			return CalculosFerias.ToArray();
		}

		public void AdicionaCalculoFerias(CalculoFerias calculo)
		{
			AdicionaCalculoFerias(CalculosFerias.Count, calculo);
		}

		/// <summary>Põe o cálculo na posição <paramref name="indice"/>: substitui o que lá está ou, além do fim, acrescenta.</summary>
		public void AdicionaCalculoFerias(int indice, CalculoFerias calculo)
		{
			if (indice >= 0 && indice < CalculosFerias.Count)
			{
				// Um cálculo alterado gera outro cálculo da folha.
				if (CalculosFerias[indice] != calculo)
					calculo.IdCalculo = 0;
				calculo.Indice = CalculosFerias[indice].Indice;
				CalculosFerias[indice] = calculo;
			}
			else
			{
				calculo.Indice = CalculosFerias.Count == 0 ? 1 : CalculosFerias.Max(c => c.Indice) + 1;
				CalculosFerias.Add(calculo);
			}
		}

		public void RemoveCalculoFerias(int indice)
		{
			CalculosFerias.RemoveAt(indice);
		}

		public bool TemHistoricosAfastamentos()
		{
			return HistoricosAfastamentos.Count > 0;
		}

		public HistoricoAfastamento[] GetHistoricosAfastamentos()
		{
			return HistoricosAfastamentos.ToArray();
		}

		public override string ToString()
		{
			return InicioAquisicao.ToString("dd/MM/yyyy") + " - " + TerminoAquisicao.ToString("dd/MM/yyyy");
		}
	}
}
