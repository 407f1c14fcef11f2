// Stand-in do framework WK: regras de negócio das admissões preliminares (admissoespreliminares.xml da empresa).
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Windows;

namespace WK.Radar.Biz
{
	public class AdmissaoPreliminarBiz
	{
		public const string Arquivo = "admissoespreliminares";

		/// <summary>A admissão preliminar do id; null se não há.</summary>
		public AdmissaoPreliminar Le(uint id)
		{
			if (!RadarInstance.TemEmpresaAberta)
				return null;
			return RadarDados.Le<AdmissaoPreliminar>(RadarInstance.EmpresaAtual.Empresa, Arquivo).FirstOrDefault(a => a.Id == id);
		}

		public AdmissaoPreliminar[] Busca()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new AdmissaoPreliminar[0];
			return RadarDados.Le<AdmissaoPreliminar>(RadarInstance.EmpresaAtual.Empresa, Arquivo).ToArray();
		}
	}
}
