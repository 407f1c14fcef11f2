// Stand-in do framework WK: serviço de dados da tabela de eventos da folha (eventos.xml da empresa).
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	[SupportRemoting]
	public class EventoDataService : System.MarshalByRefObject
	{
		public const string Eventos = "eventos";

		/// <summary>O evento da tabela; null se não há.</summary>
		public Evento Le(AbreEmpresaResult empresa, uint idTabelaEventos, uint idEvento)
		{
			return RadarDados.Le<Evento>(empresa.Empresa, Eventos).FirstOrDefault(e => e.IdTabelaEventos == idTabelaEventos && e.Id == idEvento);
		}

		/// <summary>Os eventos da empresa, por tabela e código.</summary>
		public Evento[] Busca(AbreEmpresaResult empresa)
		{
			return RadarDados.Le<Evento>(empresa.Empresa, Eventos).OrderBy(e => e.IdTabelaEventos).ThenBy(e => e.Codigo).ToArray();
		}
	}
}
