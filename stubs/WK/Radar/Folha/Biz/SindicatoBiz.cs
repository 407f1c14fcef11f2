// Stand-in do framework WK: sindicatos dos empregados da empresa aberta, lidos do armazém.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class SindicatoBiz
	{
		public const string Arquivo = "sindicatos";

		public SindicatoBiz()
		{
			Empresa = RadarInstance.EmpresaAtual;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>O sindicato (SindicatoEmpregados) do id; null se não há.</summary>
		public object Le(uint id)
		{
			return RadarDados.Le<SindicatoEmpregados>(Empresa.Empresa, Arquivo).FirstOrDefault(s => s.Id == id);
		}
	}
}
