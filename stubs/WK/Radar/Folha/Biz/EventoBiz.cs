// Stand-in do framework WK: regras de negócio da tabela de eventos.
using WK.Radar.Folha.Data;

namespace WK.Radar.Folha.Biz
{
	public class EventoBiz
	{
		public EventoBiz()
		{
		}

		public EventoBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>O evento (Evento) da tabela; null se não há.</summary>
		public object Le(uint idTabelaEventos, uint idEvento)
		{
			return new EventoDataService().Le(Empresa, idTabelaEventos, idEvento);
		}
	}
}
