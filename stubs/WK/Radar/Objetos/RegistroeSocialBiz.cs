// Stand-in do framework WK: serviço dos registros enviados ao eSocial (eventos em produção de cada vínculo).
using System;
using System.Linq;
using WK.Radar.Data;

namespace WK.Radar.Objetos
{
	public class RegistroeSocialBiz
	{
		/// <summary>Algum dos vínculos tem evento enviado ao ambiente de produção do eSocial (lista "eventoseSocial" da empresa).</summary>
		public bool ExisteEventosProducao(VinculoeSocial[] vinculos)
		{
			if (!RadarInstance.TemEmpresaAberta || vinculos == null)
				return false;
			var eventos = RadarDados.Le<EventoeSocial>(RadarInstance.EmpresaAtual.Empresa, "eventoseSocial");
			return eventos.Any(e => e.Producao && vinculos.Any(v => v != null && v.Codigo == e.Vinculo));
		}
	}
}
