// Stand-in do framework WK: regras de negócio da tabela de terceiros (terceiros.xml da empresa).
using System;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class TerceiroBiz : IDisposable
	{
		public const string Arquivo = "terceiros";

		public TerceiroBiz() : this(RadarInstance.EmpresaAtual)
		{
		}

		public TerceiroBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>O terceiro do id; null se não há.</summary>
		public object Le(uint id)
		{
			return RadarDados.Le<ContribuinteIndividual>(Empresa.Empresa, Arquivo).FirstOrDefault(t => t.Id == id);
		}

		public ContribuinteIndividual[] Busca(TerceiroFiltro filtro)
		{
			return RadarDados.Le<ContribuinteIndividual>(Empresa.Empresa, Arquivo).Where(t => filtro == null || filtro.Atende(t)).ToArray();
		}

		public void Dispose()
		{
		}
	}
}
